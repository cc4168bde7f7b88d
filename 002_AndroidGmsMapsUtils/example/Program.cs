// Example of the maps utility binding: spherical geometry, polylines and the Mercator projection
// on a few points of its own, through the binding's wrappers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Projection;

static class Program
{
	static string Show (LatLng p)
	{
		return p == null ? "null" : string.Format (CultureInfo.InvariantCulture, "({0:F5}, {1:F5})", p.Latitude, p.Longitude);
	}

	static void Main ()
	{
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		var warsaw = new LatLng (52.2297, 21.0122);
		var krakow = new LatLng (50.0647, 19.9450);
		var gdansk = new LatLng (54.3520, 18.6466);

		Console.WriteLine ("== spherical geometry");
		Console.WriteLine ($"distance Warsaw-Krakow: {SphericalUtil.ComputeDistanceBetween (warsaw, krakow) / 1000:F1} km");
		Console.WriteLine ($"heading Warsaw->Krakow: {SphericalUtil.ComputeHeading (warsaw, krakow):F1} deg");
		var east = SphericalUtil.ComputeOffset (warsaw, 100000, 90);
		Console.WriteLine ($"100 km east of Warsaw: {Show (east)}, back to origin: {Show (SphericalUtil.ComputeOffsetOrigin (east, 100000, 90))}");
		Console.WriteLine ($"halfway Warsaw-Krakow: {Show (SphericalUtil.Interpolate (warsaw, krakow, 0.5))}");
		var triangle = new List<LatLng> { warsaw, krakow, gdansk };
		Console.WriteLine ($"length Warsaw-Krakow-Gdansk: {SphericalUtil.ComputeLength (triangle) / 1000:F1} km");
		Console.WriteLine ($"area of the triangle: {SphericalUtil.ComputeArea (triangle) / 1e6:F0} km2, signed {SphericalUtil.ComputeSignedArea (triangle) / 1e6:F0} km2");

		Console.WriteLine ("== polylines");
		var encoded = PolyUtil.Encode (triangle);
		var decoded = PolyUtil.Decode (encoded);
		Console.WriteLine ($"encoded: {encoded}");
		Console.WriteLine ($"decoded: {string.Join (" ", decoded.Select (Show))}");
		Console.WriteLine ($"decoded equals encoded: {decoded.Count == triangle.Count && decoded.Zip (triangle, (a, b) => Math.Abs (a.Latitude - b.Latitude) < 1e-5 && Math.Abs (a.Longitude - b.Longitude) < 1e-5).All (x => x)}");
		var inside = new LatLng (51.5, 20.0);
		Console.WriteLine ($"{Show (inside)} inside the triangle: {PolyUtil.ContainsLocation (inside, triangle, true)}, Berlin inside: {PolyUtil.ContainsLocation (new LatLng (52.52, 13.405), triangle, true)}");
		var onEdge = SphericalUtil.Interpolate (warsaw, krakow, 0.3);
		Console.WriteLine ($"point 30% along Warsaw-Krakow on the edge: {PolyUtil.IsLocationOnEdge (onEdge, triangle, true)}, on the path Krakow-Gdansk within 1 km: {PolyUtil.IsLocationOnPath (onEdge, new List<LatLng> { krakow, gdansk }, true, 1000)}");

		Console.WriteLine ("== Mercator projection");
		var projection = new SphericalMercatorProjection (256);
		var point = projection.ToPoint (warsaw);
		Console.WriteLine (string.Format (CultureInfo.InvariantCulture, "Warsaw on a 256 px world: ({0:F3}, {1:F3}), back: {2}", point.X, point.Y, Show (projection.ToLatLng (point))));
	}
}
