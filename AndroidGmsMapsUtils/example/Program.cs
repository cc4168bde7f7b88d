// Example of the maps utility binding: spherical geometry, polylines and the Mercator projection
// on a few points of its own, then marker collections, clustering and cluster rendering on a map
// stand-in, through the binding's wrappers.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.View;
using Android.Gms.Maps.Utils.Projection;

// A place to cluster: the binding's ClusterItem implemented in managed code.
class Place : Java.Lang.Object, IClusterItem
{
	/// <summary>
	/// Position is built once here; the clustering code reads it through IClusterItem, and Java
	/// reaches it because the class derives from Java.Lang.Object.
	/// </summary>
	public Place (string name, double latitude, double longitude)
	{
		Name = name;
		Position = new LatLng (latitude, longitude);
	}

	public string Name { get; }
	public LatLng Position { get; }
}

// The default renderer, with the item markers named after their places.
class PlaceRenderer : DefaultClusterRenderer
{
	public PlaceRenderer (Android.Content.Context context, GoogleMap map, ClusterManager manager) : base (context, map, manager)
	{
	}

	/// <summary>
	/// The cast assumes every clustered item is a Place, which holds here because only Place
	/// objects are added. Item markers get a title and no custom icon, which is how PrintMarkers
	/// tells them apart from cluster markers.
	/// </summary>
	protected override void OnBeforeClusterItemRendered (Java.Lang.Object item, MarkerOptions options)
	{
		options.SetTitle (((Place) item).Name);
	}
}

// A marker click listener of one marker collection.
class CollectionClicks : Java.Lang.Object, GoogleMap.IOnMarkerClickListener
{
	readonly string collection;

	public CollectionClicks (string collection)
	{
		this.collection = collection;
	}

	/// <summary>
	/// Returning true consumes the click, so the map does not go on to its default handling for the
	/// marker.
	/// </summary>
	public bool OnMarkerClick (Marker marker)
	{
		Console.WriteLine ($"{collection} listener: click on {marker.Title}");
		return true;
	}
}

static class Program
{
	static string Show (LatLng p)
	{
		// Five decimal places of a degree come to about a metre of latitude, and the invariant
		// culture keeps the dot as decimal separator.
		return p == null ? "null" : string.Format (CultureInfo.InvariantCulture, "({0:F5}, {1:F5})", p.Latitude, p.Longitude);
	}

	static void PrintMarkers (GoogleMap map)
	{
		Console.WriteLine ($"zoom {map.CameraPosition.Zoom}: {map.Markers.Count} markers");
		// false sorts before true, so markers with an icon (clusters) are listed first and single
		// places follow in title order.
		foreach (var m in map.Markers.OrderBy (m => m.Icon == null).ThenBy (m => m.Title))
			Console.WriteLine ($"  {(m.Icon == null ? m.Title : "cluster " + m.Icon)} at {Show (m.Position)}");
	}

	static void Main ()
	{
		// Interpolated strings format with the current culture, so this makes every F1 and F0
		// number below use a dot.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		var warsaw = new LatLng (52.2297, 21.0122);
		var krakow = new LatLng (50.0647, 19.9450);
		var gdansk = new LatLng (54.3520, 18.6466);

		Console.WriteLine ("== spherical geometry");
		// The distance comes back in metres; dividing by 1000 gives km.
		Console.WriteLine ($"distance Warsaw-Krakow: {SphericalUtil.ComputeDistanceBetween (warsaw, krakow) / 1000:F1} km");
		Console.WriteLine ($"heading Warsaw->Krakow: {SphericalUtil.ComputeHeading (warsaw, krakow):F1} deg");
		// Heading 90 is due east; ComputeOffsetOrigin undoes the same offset, so the second point
		// should print close to Warsaw.
		var east = SphericalUtil.ComputeOffset (warsaw, 100000, 90);
		Console.WriteLine ($"100 km east of Warsaw: {Show (east)}, back to origin: {Show (SphericalUtil.ComputeOffsetOrigin (east, 100000, 90))}");
		Console.WriteLine ($"halfway Warsaw-Krakow: {Show (SphericalUtil.Interpolate (warsaw, krakow, 0.5))}");
		var triangle = new List<LatLng> { warsaw, krakow, gdansk };
		Console.WriteLine ($"length Warsaw-Krakow-Gdansk: {SphericalUtil.ComputeLength (triangle) / 1000:F1} km");
		// ComputeArea is the absolute value; the signed area has the same size, with a sign set by
		// the order of the vertices.
		Console.WriteLine ($"area of the triangle: {SphericalUtil.ComputeArea (triangle) / 1e6:F0} km2, signed {SphericalUtil.ComputeSignedArea (triangle) / 1e6:F0} km2");

		Console.WriteLine ("== polylines");
		// The polyline encoding stores coordinates rounded to 1e-5 degrees, so decoding does not
		// return them exactly.
		var encoded = PolyUtil.Encode (triangle);
		var decoded = PolyUtil.Decode (encoded);
		Console.WriteLine ($"encoded: {encoded}");
		Console.WriteLine ($"decoded: {string.Join (" ", decoded.Select (Show))}");
		// Because of that rounding, points are compared with a 1e-5 degree tolerance instead of
		// for exact equality.
		Console.WriteLine ($"decoded equals encoded: {decoded.Count == triangle.Count && decoded.Zip (triangle, (a, b) => Math.Abs (a.Latitude - b.Latitude) < 1e-5 && Math.Abs (a.Longitude - b.Longitude) < 1e-5).All (x => x)}");
		var inside = new LatLng (51.5, 20.0);
		// Passing true for geodesic treats the triangle's edges as great-circle segments, not
		// straight lines on the projected map.
		Console.WriteLine ($"{Show (inside)} inside the triangle: {PolyUtil.ContainsLocation (inside, triangle, true)}, Berlin inside: {PolyUtil.ContainsLocation (new LatLng (52.52, 13.405), triangle, true)}");
		var onEdge = SphericalUtil.Interpolate (warsaw, krakow, 0.3);
		Console.WriteLine ($"point 30% along Warsaw-Krakow on the edge: {PolyUtil.IsLocationOnEdge (onEdge, triangle, true)}, on the path Krakow-Gdansk within 1 km: {PolyUtil.IsLocationOnPath (onEdge, new List<LatLng> { krakow, gdansk }, true, 1000)}");

		Console.WriteLine ("== Mercator projection");
		// The world is 256 units wide; ToPoint maps a position into it and ToLatLng maps a point
		// back.
		var projection = new SphericalMercatorProjection (256);
		var point = projection.ToPoint (warsaw);
		Console.WriteLine (string.Format (CultureInfo.InvariantCulture, "Warsaw on a 256 px world: ({0:F3}, {1:F3}), back: {2}", point.X, point.Y, Show (projection.ToLatLng (point))));
	
		Console.WriteLine ("== marker collections");
		var map = new GoogleMap ();
		var markerManager = new MarkerManager (map);
		// The MarkerManager becomes the map's click listener and passes each click on to the
		// listener of the collection that owns the marker; without this the two collection
		// listeners would receive nothing.
		map.SetOnMarkerClickListener (markerManager);
		var cafes = markerManager.NewCollection ("cafes");
		var museums = markerManager.NewCollection ("museums");
		cafes.SetOnMarkerClickListener (new CollectionClicks ("cafes"));
		museums.SetOnMarkerClickListener (new CollectionClicks ("museums"));
		cafes.AddMarker (new MarkerOptions ().SetPosition (new LatLng (52.2486, 21.0127)).SetTitle ("Cafe on the Old Town square"));
		var museum = museums.AddMarker (new MarkerOptions ().SetPosition (new LatLng (52.2419, 21.0287)).SetTitle ("Science Centre"));
		museums.AddMarker (new MarkerOptions ().SetPosition (new LatLng (52.2316, 21.0244)).SetTitle ("National Museum"));
		Console.WriteLine ($"cafes {cafes.Markers.Count}, museums {markerManager.GetCollection ("museums").Markers.Count}, on the map {map.Markers.Count}");
		map.ClickMarker (museum);
		// Removing through the collection also takes the marker off the map, so both counts drop
		// by one.
		museums.Remove (museum);
		Console.WriteLine ($"after removing {museum.Title}: museums {museums.Markers.Count}, on the map {map.Markers.Count}");

		Console.WriteLine ("== clustering");
		var cityMap = new GoogleMap ();
		var context = new Android.App.Application ();
		var clusterManager = new ClusterManager (context, cityMap);
		// The renderer is set before any items are added, so every marker is drawn by
		// PlaceRenderer and item markers get their titles.
		clusterManager.SetRenderer (new PlaceRenderer (context, cityMap, clusterManager));
		// As the camera listener, the cluster manager reclusters the items whenever the zoom
		// changes.
		cityMap.SetOnCameraChangeListener (clusterManager);
		cityMap.SetOnMarkerClickListener (clusterManager);
		clusterManager.ClusterClick += (sender, e) => Console.WriteLine ($"cluster click: {e.P0.Size} places at {Show (e.P0.Position)}");
		clusterManager.ClusterItemClick += (sender, e) => Console.WriteLine ($"place click: {((Place) e.P0).Name}");
		var places = new List<Place> ();
		for (int i = 0; i < 12; i++)
			places.Add (new Place ($"Old Town {i + 1}", 52.2475 + i % 4 * 0.0007, 21.0110 + i / 4 * 0.0009));
		for (int i = 0; i < 6; i++)
			places.Add (new Place ($"Mokotow {i + 1}", 52.1935 + i % 2 * 0.0012, 21.0160 + i / 2 * 0.0012));
		for (int i = 0; i < 8; i++)
			places.Add (new Place ($"Warsaw {i + 1}", 52.21 + i * 0.011, 20.95 + i % 3 * 0.04));
		for (int i = 0; i < 5; i++)
			places.Add (new Place ($"Krakow {i + 1}", 50.0600 + i * 0.002, 19.9200 + i * 0.003));
		// 12 + 6 + 8 + 5 + 1 = 32 places in all.
		places.Add (new Place ("Gdansk", gdansk.Latitude, gdansk.Longitude));
		clusterManager.AddItems (places);
		Console.WriteLine ($"{places.Count} places");
		cityMap.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (52, 19.5), 6));
		PrintMarkers (cityMap);
		// Picks the cluster marker nearest Warsaw; First throws if no cluster markers are shown at
		// this zoom.
		cityMap.ClickMarker (cityMap.Markers.Where (m => m.Icon != null).OrderBy (m => SphericalUtil.ComputeDistanceBetween (m.Position, warsaw)).First ());
		cityMap.MoveCamera (CameraUpdateFactory.NewLatLngZoom (warsaw, 14));
		PrintMarkers (cityMap);
		// First throws if Warsaw 3 is not shown as its own titled marker, for example if it is
		// still inside a cluster at zoom 14.
		cityMap.ClickMarker (cityMap.Markers.First (m => m.Title == "Warsaw 3"));
	}
}
