// Marker collections, clustering and cluster rendering through the binding's wrappers,
// then the rules: grid cell edges, bucket texts, re-clustering on a zoom change, override dispatch.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Utils.Clustering.Algo;
using Android.Gms.Maps.Utils.Clustering.View;
using Xunit;

namespace Tests
{
	public class ClusteringTests
	{
		/// <summary>
		/// An item to cluster. NamingRenderer turns the name into a marker title, and the position
		/// decides the grid cell.
		/// </summary>
		class Place : Java.Lang.Object, IClusterItem
		{
			public Place (string name, double latitude, double longitude)
			{
				Name = name;
				Position = new LatLng (latitude, longitude);
			}

			public string Name { get; }
			public LatLng Position { get; }
		}

		/// <summary>
		/// Records what it hears. OnMarkerClick returns true, which consumes the click, so the map
		/// opens no info window.
		/// </summary>
		class Listener : Java.Lang.Object, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnMarkerDragListener, GoogleMap.IOnInfoWindowClickListener
		{
			public readonly List<string> Heard = new List<string> ();
			public bool OnMarkerClick (Marker marker) { Heard.Add ("click " + marker.Title); return true; }
			public void OnInfoWindowClick (Marker marker) { Heard.Add ("info " + marker.Title); }
			public void OnMarkerDragStart (Marker marker) { }
			public void OnMarkerDrag (Marker marker) { }
			public void OnMarkerDragEnd (Marker marker) { Heard.Add ("dropped " + marker.Title); }
		}

		class NamingRenderer : DefaultClusterRenderer
		{
			public readonly List<int> RenderedClusters = new List<int> ();
			public NamingRenderer (GoogleMap map, ClusterManager manager) : base (null, map, manager) { }
			/// <summary>
			/// Titles each item marker with its place name, so Shown lists items by name and
			/// cluster markers by their icon text.
			/// </summary>
			protected override void OnBeforeClusterItemRendered (Java.Lang.Object item, MarkerOptions options) { options.SetTitle (((Place) item).Name); }
			/// <summary>
			/// Called only for clusters drawn as a cluster marker. At zoom 8 the pair of bars is
			/// drawn as items and is not recorded.
			/// </summary>
			protected override void OnClusterRendered (ICluster cluster, Marker marker) { RenderedClusters.Add (cluster.Size); }
		}

		class PairRenderer : DefaultClusterRenderer
		{
			public PairRenderer (GoogleMap map, ClusterManager manager) : base (null, map, manager) { }
			/// <summary>
			/// Any cluster of two or more is drawn as a cluster, and the base bucket is multiplied
			/// by ten. Three items have base bucket 3, so the text reads 30+.
			/// </summary>
			protected override bool ShouldRenderAsCluster (ICluster cluster) { return cluster.Size >= 2; }
			protected override int GetBucket (ICluster cluster) { return base.GetBucket (cluster) * 10; }
		}

		class PlainRenderer : DefaultClusterRenderer
		{
			public PlainRenderer (GoogleMap map, ClusterManager manager) : base (null, map, manager) { }
		}

		// A managed algorithm that counts the zooms it is asked to cluster.
		class CountingAlgorithm : Java.Lang.Object, IAlgorithm
		{
			readonly GridBasedAlgorithm grid = new GridBasedAlgorithm ();
			public readonly List<double> Asked = new List<double> ();
			public ICollection Items => grid.Items;
			public void AddItem (Java.Lang.Object item) { grid.AddItem (item); }
			public void AddItems (ICollection items) { grid.AddItems (items); }
			public void ClearItems () { grid.ClearItems (); }
			public void RemoveItem (Java.Lang.Object item) { grid.RemoveItem (item); }
			/// <summary>
			/// Records each zoom before the grid answers, so the decorator's calls can be counted.
			/// </summary>
			public ICollection GetClusters (double zoom) { Asked.Add (zoom); return grid.GetClusters (zoom); }
		}

		static List<Place> Around (string name, double latitude, double longitude, int count, double step = 1e-4)
		{
			// Each place is one step further north and east than the one before. With the default
			// 1e-4 step, place 5 sits 0.0004 from the start in both coordinates.
			return Enumerable.Range (0, count).Select (i => new Place (name + " " + (i + 1), latitude + i * step, longitude + i * step)).ToList ();
		}

		static ClusterManager Manager (GoogleMap map, IEnumerable<Place> places)
		{
			var manager = new ClusterManager (null, map);
			manager.AddItems (places.ToList ());
			// The stub map reports moves only to its camera listener and clicks only to its click
			// listener. Without these two calls the manager would never recluster or see a click.
			map.SetOnCameraChangeListener (manager);
			map.SetOnMarkerClickListener (manager);
			return manager;
		}

		static List<string> Shown (GoogleMap map)
		{
			// Items are listed by title and cluster markers by icon text. Ordinal sorting puts
			// digits before letters, so 10+ comes before bar 1.
			return map.Markers.Select (m => m.Title ?? m.Icon?.ToString ()).OrderBy (x => x, StringComparer.Ordinal).ToList ();
		}

		[Fact]
		public void MarkerCollectionsGetTheirOwnMarkersAndEvents ()
		{
			var map = new GoogleMap ();
			var manager = new MarkerManager (map);
			map.SetOnMarkerClickListener (manager);
			map.SetOnMarkerDragListener (manager);
			map.SetOnInfoWindowClickListener (manager);
			var cafes = manager.NewCollection ("cafes");
			var bars = manager.NewCollection ("bars");
			Listener cafeListener = new Listener (), barListener = new Listener ();
			cafes.SetOnMarkerClickListener (cafeListener);
			bars.SetOnMarkerClickListener (barListener);
			bars.SetOnMarkerDragListener (barListener);
			bars.SetOnInfoWindowClickListener (barListener);
			var cafe = cafes.AddMarker (new MarkerOptions ().SetPosition (new LatLng (52.25, 21.01)).SetTitle ("cafe"));
			var bar = bars.AddMarker (new MarkerOptions ().SetPosition (new LatLng (52.24, 21.02)).SetTitle ("bar"));
			bars.AddMarker (new MarkerOptions ().SetPosition (new LatLng (52.23, 21.03)).SetTitle ("pub"));

			// The bar listener hears the click, the drag end and the info window. The cafe
			// collection has only a click listener, and the pub is never touched.
			map.ClickMarker (bar);
			map.DragMarker (bar, new LatLng (52.2, 21.0));
			map.ClickInfoWindow (bar);
			map.ClickMarker (cafe);

			Assert.Equal (new [] { "click bar", "dropped bar", "info bar" }, barListener.Heard);
			Assert.Equal (new [] { "click cafe" }, cafeListener.Heard);
			// Removing the bar through its collection also takes it off the map. Clearing the
			// cafes then removes the cafe, which leaves only the pub.
			Assert.True (manager.GetCollection ("bars").Remove (bar));
			Assert.Equal (new [] { "pub" }, bars.Markers.Select (m => m.Title));
			cafes.Clear ();
			Assert.Equal (new [] { "pub" }, map.Markers.Select (m => m.Title));
		}

		[Fact]
		public void ClusterManagerClustersByZoomAndReportsClicksThroughItsEvents ()
		{
			var map = new GoogleMap ();
			var manager = Manager (map, Around ("cafe", 52.25, 21.01, 5));
			var clicks = new List<string> ();
			EventHandler<ClusterManager.ClusterItemClickEventArgs> itemClick = (s, e) => clicks.Add (((Place) e.P0).Name);
			manager.ClusterClick += (s, e) => clicks.Add ("cluster of " + e.P0.Size);
			manager.ClusterItemClick += itemClick;

			// At zoom 10 the five cafes, 0.0004° apart from end to end, show as one cluster
			// marker.
			map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (52.25, 21.01), 10));
			Assert.Single (map.Markers);
			map.ClickMarker (map.Markers [0]);
			// At zoom 20 a 1e-4° step in latitude near 52° is about 120 dp, more than one 100-dp
			// cell, so each cafe gets its own marker.
			map.MoveCamera (CameraUpdateFactory.ZoomTo (20));
			Assert.Equal (5, map.Markers.Count);
			// Only the fifth place, at 52.2504, lies above 52.25035, so the click goes to cafe 5.
			map.ClickMarker (map.Markers.First (m => m.Position.Latitude > 52.25035));
			manager.ClusterItemClick -= itemClick;
			// With the item handler removed the click is not consumed, so the map opens the info
			// window and the list keeps just two entries.
			map.ClickMarker (map.Markers [0]);

			Assert.Equal (new [] { "cluster of 5", "cafe 5" }, clicks);
			Assert.True (map.Markers [0].IsInfoWindowShown);
		}

		[Fact]
		public void PreCachingDecoratorAsksItsAlgorithmOncePerZoomUntilTheItemsChange ()
		{
			var counting = new CountingAlgorithm ();
			var decorator = new PreCachingAlgorithmDecorator (counting);
			decorator.AddItems (Around ("cafe", 52.25, 21.01, 3));

			// Zoom 12.3 is floored to 12 before the wrapped algorithm is asked.
			Assert.Single (decorator.GetClusters (12.3));
			decorator.GetClusters (12.9);
			// zoom 12 asked, 13 and 11 computed ahead; 12.9 came from the cache
			Assert.Equal (new double [] { 12, 13, 11 }, counting.Asked);
			// Adding an item drops the cache. Zoom 13.5 then asks at 13 and computes 14 and 12
			// ahead, and the far place makes a second cluster.
			decorator.AddItem (new Place ("far", 10, 10));
			counting.Asked.Clear ();
			Assert.Equal (2, decorator.GetClusters (13.5).Count);
			Assert.Equal (new double [] { 13, 14, 12 }, counting.Asked);
		}

		[Fact]
		public void RendererSubclassNamesItemMarkersAndSeesClustersRendered ()
		{
			var map = new GoogleMap ();
			var manager = Manager (map, Around ("cafe", 52.25, 21.01, 12).Concat (Around ("bar", 50.06, 19.94, 2)));
			var renderer = new NamingRenderer (map, manager);
			manager.SetRenderer (renderer);

			// At zoom 8 the twelve cafes form one cluster shown as 10+, and the two bars show as
			// titled item markers.
			map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (51, 20), 8));

			Assert.Equal (new [] { "10+", "bar 1", "bar 2" }, Shown (map));
			// SetRenderer renders at once (zoom 2: all in one cluster), the camera then at zoom 8
			Assert.Equal (new [] { 14, 12 }, renderer.RenderedClusters);
		}

		[Fact]
		public void ItemsEitherSideOfACellEdgeAreApartAndWithinACellTogether ()
		{
			// At zoom 10 the world is 256·2^10 dp wide, cut into 100-dp cells: the west edge of cell 1311.
			double edge = (1311 * 100 / (256 * Math.Pow (2, 10)) - 0.5) * 360;
			var grid = new GridBasedAlgorithm ();
			// At zoom 10 the edge lies near 0.0385° east. West and east straddle it by 1e-6°,
			// while further east is 0.1° past it, about 73 dp, still inside the same 100-dp cell.
			grid.AddItems (new [] { new Place ("west", 0, edge - 1e-6), new Place ("east", 0, edge + 1e-6), new Place ("further east", 0, edge + 0.1) });

			var groups = grid.GetClusters (10).Cast<ICluster> ()
				.Select (c => string.Join (", ", c.Items.Cast<Place> ().Select (p => p.Name).OrderBy (n => n))).OrderBy (g => g);

			Assert.Equal (new [] { "east, further east", "west" }, groups);
		}

		[Fact]
		public void ClusterTextIsTheSizeBelowTenThenTheBucketReached ()
		{
			var map = new GoogleMap ();
			var sizes = new [] { 4, 9, 10, 19, 57, 1000 };
			// Group i holds sizes[i] places at i·10° in both coordinates with a 1e-5 step. At zoom
			// 5, 10° is about 227 dp, so each group clusters on its own.
			Manager (map, sizes.SelectMany ((n, i) => Around ("p" + i, i * 10, i * 10, n, 1e-5)));
			map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (20, 20), 5));

			// Sizes below ten show the size itself; larger ones show the bucket reached, with a
			// plus. So 10 and 19 give 10+, 57 gives 50+, and 1000 gives 1000+.
			Assert.Equal (new [] { "10+", "10+", "1000+", "4", "50+", "9" }, Shown (map));
		}

		[Fact]
		public void ZoomChangeReclustersAndAPanAtTheSameZoomDoesNot ()
		{
			var map = new GoogleMap ();
			Manager (map, Around ("cafe", 52.25, 21.01, 4));
			map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (52.25, 21.01), 12));
			var clusterMarker = map.Markers.Single ();

			map.MoveCamera (CameraUpdateFactory.NewLatLng (new LatLng (52.3, 21.1)));
			// A pan at zoom 12 keeps the same cluster marker object, so nothing was drawn again.
			Assert.Same (clusterMarker, map.Markers.Single ());
			map.MoveCamera (CameraUpdateFactory.ZoomTo (19));
			// At zoom 19 the four cafes come back as plain item markers, which carry no icon.
			Assert.Equal (4, map.Markers.Count (m => m.Icon == null));
		}

		[Fact]
		public void JavaReachesOverriddenHooksAndAPlainSubclassKeepsTheBaseRules ()
		{
			var map = new GoogleMap ();
			var manager = Manager (map, Around ("cafe", 52.25, 21.01, 3));
			map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (new LatLng (52.25, 21.01), 12));

			manager.SetRenderer (new PairRenderer (map, manager));
			// Setting a renderer draws at once at zoom 12. PairRenderer shows the three cafes as
			// one cluster with the text 30+.
			Assert.Equal (new [] { "30+" }, Shown (map));
			manager.SetRenderer (new PlainRenderer (map, manager));
			// Under the base rule the same three cafes show as three item markers.
			Assert.Equal (3, map.Markers.Count (m => m.Icon == null));
		}
	}
}
