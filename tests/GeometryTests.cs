/*
 * Checks the maps utility geometry against known values: spherical distance, heading, offset,
 * interpolation, length and area between Warsaw, Krakow and a 1° square; polyline encoding and its
 * round trip; point-in-polygon and on-edge tests with their tolerances; the geodesic or rhumb
 * choice for edges; and the Mercator projection.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Projection;
using Xunit;

namespace Tests
{
	public class GeometryTests
	{
		static readonly LatLng Warsaw = new LatLng (52.2297, 21.0122);
		static readonly LatLng Krakow = new LatLng (50.0647, 19.9450);

		[Fact]
		public void SphericalGeometryMeasuresOnTheSphere ()
		{
			Assert.InRange (SphericalUtil.ComputeDistanceBetween (Warsaw, Krakow), 251500, 252500);
			// Krakow lies about 197.5° clockwise from north of Warsaw. Headings come back in
			// [-180, 180), so this reads as about -162.5.
			Assert.InRange (SphericalUtil.ComputeHeading (Warsaw, Krakow), -163, -162);
			var east = SphericalUtil.ComputeOffset (Warsaw, 100000, 90);
			Assert.InRange (SphericalUtil.ComputeDistanceBetween (Warsaw, east), 99999, 100001);
			var origin = SphericalUtil.ComputeOffsetOrigin (east, 100000, 90);
			Assert.InRange (SphericalUtil.ComputeDistanceBetween (origin, Warsaw), 0, 0.01);
			var half = SphericalUtil.Interpolate (Warsaw, Krakow, 0.5);
			Assert.InRange (SphericalUtil.ComputeDistanceBetween (Warsaw, half) - SphericalUtil.ComputeDistanceBetween (half, Krakow), -0.01, 0.01);
			var square = new List<LatLng> { new LatLng (0, 0), new LatLng (0, 1), new LatLng (1, 1), new LatLng (1, 0) };
			// ComputeLength sums only the three edges of the open path: two of about 111,195 m and
			// one at 1°N slightly shorter, near 333,568 m in total. A closing fourth edge would
			// add about 111 km.
			Assert.InRange (SphericalUtil.ComputeLength (square), 333560, 333575);
			// About 111,195 m squared, which is roughly 1.2364e10 m².
			Assert.InRange (SphericalUtil.ComputeArea (square), 1.236e10, 1.237e10);
			Assert.Equal (-SphericalUtil.ComputeSignedArea (square), SphericalUtil.ComputeSignedArea (Enumerable.Reverse (square).ToList ()), 3);
		}

		[Fact]
		public void NoOffsetOriginPastThePole ()
		{
			// Heading due east starts at the highest point of a great circle, and 5,000 km is
			// about 45° of arc. After that distance no such circle lies above 45°, so no origin
			// reaches 89°N and the result is null.
			Assert.Null (SphericalUtil.ComputeOffsetOrigin (new LatLng (89, 0), 5000000, 90));
		}

		[Fact]
		public void PolylineEncodesInTheStandardFormatAndDecodesBack ()
		{
			var path = new List<LatLng> { new LatLng (38.5, -120.2), new LatLng (40.7, -120.95), new LatLng (43.252, -126.453) };
			Assert.Equal ("_p~iF~ps|U_ulLnnqC_mqNvxq`@", PolyUtil.Encode (path));
			var far = new List<LatLng> { new LatLng (-89.99999, -179.99999), new LatLng (89.99999, 179.99999), new LatLng (-33.86785, 151.20732) };
			var back = PolyUtil.Decode (PolyUtil.Encode (far));
			// Assert.Equal compares LatLng doubles exactly. The round trip holds because each
			// coordinate has five decimals, the precision the encoding keeps.
			Assert.Equal (far, back);
		}

		[Fact]
		public void PolygonContainsAndEdgeTolerance ()
		{
			var square = new List<LatLng> { new LatLng (0, 0), new LatLng (0, 1), new LatLng (1, 1), new LatLng (1, 0) };
			Assert.True (PolyUtil.ContainsLocation (new LatLng (0.5, 0.5), square, true));
			Assert.False (PolyUtil.ContainsLocation (new LatLng (1.5, 0.5), square, true));
			// 0.0000004° of longitude at the equator is about 4.4 cm and passes the default
			// tolerance. 0.00001° is about 1.1 m: it fails the default but passes a 2 m tolerance.
			var nearEdge = new LatLng (0.5, 0.0000004);
			Assert.True (PolyUtil.IsLocationOnEdge (nearEdge, square, true));
			Assert.False (PolyUtil.IsLocationOnEdge (new LatLng (0.5, 0.00001), square, true));
			Assert.True (PolyUtil.IsLocationOnEdge (new LatLng (0.5, 0.00001), square, true, 2));
			// The closing edge (last to first) belongs to a polygon, not to a path.
			Assert.False (PolyUtil.IsLocationOnPath (nearEdge, square, true));
			Assert.True (PolyUtil.IsLocationOnPath (new LatLng (0.0000004, 0.5), square, false, 1));
		}

		[Fact]
		public void GeodesicEdgesBulgeTowardThePoleRhumbEdgesDoNot ()
		{
			var band = new List<LatLng> { new LatLng (60, -60), new LatLng (60, 60), new LatLng (50, 60), new LatLng (50, -60) };
			var north = new LatLng (70, 0);
			// At longitude 0 the geodesic north edge rises to about 73.9° and the south edge to
			// about 67.2°. So 70°N is inside and 55°N outside, while rhumb edges stay at 60° and
			// 50°.
			Assert.True (PolyUtil.ContainsLocation (north, band, true));
			Assert.False (PolyUtil.ContainsLocation (north, band, false));
			var south = new LatLng (55, 0);
			Assert.False (PolyUtil.ContainsLocation (south, band, true));
			Assert.True (PolyUtil.ContainsLocation (south, band, false));
		}

		[Fact]
		public void MercatorProjectionRoundTrips ()
		{
			var projection = new SphericalMercatorProjection (256);
			var centre = projection.ToPoint (new LatLng (0, 0));
			Assert.Equal (128, centre.X, 6);
			Assert.Equal (128, centre.Y, 6);
			var point = projection.ToPoint (Warsaw);
			// Y grows southward from the top of the 256-unit world, so Warsaw, north of the
			// equator, lies above the centre line.
			Assert.True (point.Y < 128);
			var back = projection.ToLatLng (point);
			Assert.Equal (Warsaw.Latitude, back.Latitude, 6);
			Assert.Equal (Warsaw.Longitude, back.Longitude, 6);
		}
	}
}
