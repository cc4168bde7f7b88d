// Stand-in for the Java side of the maps utility library's clustering (com.google.maps.android.clustering):
// ClusterManager, the grid algorithm and its pre-caching decorator, a static cluster and DefaultClusterRenderer.
// Whatever Java dispatches virtually (an item's or a cluster's getters, the algorithm, the renderer and its
// own hooks, the listeners) is called through JNIEnv.Call, so managed implementations and overrides run
// through the binding. Clustering and rendering are synchronous: no background task, no animation.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Com.Google.Maps.Utils.Clustering
{
	static class Jni
	{
		public const string Item = "Lcom/google/maps/android/clustering/ClusterItem;";
		public const string Cluster = "Lcom/google/maps/android/clustering/Cluster;";
		public const string Options = "Lcom/google/android/gms/maps/model/MarkerOptions;";
		public const string Marker = "Lcom/google/android/gms/maps/model/Marker;";
		public const string Items = "()Ljava/util/Collection;";
		public const string AddItems = "(Ljava/util/Collection;)V";
		public const string Clusters = "(D)Ljava/util/Set;";

		public static LatLng Position (object itemOrCluster)
		{
			return (LatLng) JNIEnv.Call (itemOrCluster, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
		}

		public static int Size (object cluster)
		{
			return Convert.ToInt32 (JNIEnv.Call (cluster, "getSize", "()I"));
		}

		// The Java-side elements of a java.util collection, whether the Java side made it or a managed override did.
		public static IEnumerable<object> Elements (object collection)
		{
			return collection is JavaCollection c ? c.Items.Cast<object> () : ((IEnumerable) collection ?? new object [0]).Cast<object> ();
		}
	}

	/// <summary>
	/// Unlike the library's StaticCluster, which overrides equals and hashCode to compare centre
	/// and items, this stub keeps reference equality, so two equal clusters from separate runs are
	/// different keys in a MarkerCache or a set.
	/// </summary>
	[JavaClass ("com/google/maps/android/clustering/algo/StaticCluster", "com/google/maps/android/clustering/Cluster")]
	public class StaticCluster
	{
		readonly LatLng center;
		readonly List<object> items = new List<object> ();

		public StaticCluster (LatLng center)
		{
			this.center = center;
		}

		public void add (object item) { items.Add (item); }
		public LatLng getPosition () { return center; }
		public List<object> getItems () { return items; }
		public int getSize () { return items.Count; }

		public override string ToString ()
		{
			return "StaticCluster{center=" + center + ", size=" + items.Count + "}";
		}
	}

	[JavaClass ("com/google/maps/android/clustering/algo/GridBasedAlgorithm", "com/google/maps/android/clustering/algo/Algorithm")]
	public class GridBasedAlgorithm
	{
		const double GridSize = 100;
		readonly HashSet<object> items = new HashSet<object> ();

		public void addItem (object item) { items.Add (item); }
		public void addItems (IEnumerable items) { this.items.UnionWith (items.Cast<object> ()); }
		public void removeItem (object item) { items.Remove (item); }
		public void clearItems () { items.Clear (); }
		public List<object> getItems () { return items.ToList (); }

		// At a zoom the 256-dp tile world is 256·2^zoom dp wide (spherical Mercator); it is cut into
		// square cells of GridSize dp, and the items of one cell form a cluster at the cell's centre.
		public HashSet<object> getClusters (double zoom)
		{
			// The library rounds this cell count up with Math.ceil, so its cells are a little
			// smaller than GridSize; at zoom 0 it uses 3 cells where this stub uses 2.56, and the
			// cells and centres differ.
			double cells = 256 * Math.Pow (2, zoom) / GridSize;
			var grid = new Dictionary<(long, long), StaticCluster> ();
			foreach (var item in items) {
				var p = Jni.Position (item);
				double sin = Math.Sin (p.Latitude * Math.PI / 180);
				double x = (p.Longitude / 360 + 0.5) * cells, y = (0.5 - Math.Log ((1 + sin) / (1 - sin)) / (4 * Math.PI)) * cells;
				var cell = ((long) Math.Floor (x), (long) Math.Floor (y));
				if (!grid.TryGetValue (cell, out var cluster)) {
					double cy = (0.5 - (cell.Item2 + 0.5) / cells) * 2 * Math.PI;
					grid [cell] = cluster = new StaticCluster (new LatLng (Math.Asin (Math.Tanh (cy)) * 180 / Math.PI, ((cell.Item1 + 0.5) / cells - 0.5) * 360));
				}
				cluster.add (item);
			}
			return new HashSet<object> (grid.Values);
		}
	}

	[JavaClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", "com/google/maps/android/clustering/algo/Algorithm")]
	public class PreCachingAlgorithmDecorator
	{
		readonly object algorithm;
		/// <summary>
		/// The library keeps these results in an LruCache that holds five zoom levels, while this
		/// dictionary keeps every level until the next change.
		/// </summary>
		readonly Dictionary<int, object> cache = new Dictionary<int, object> ();

		public PreCachingAlgorithmDecorator (object algorithm)
		{
			this.algorithm = algorithm;
		}

		public void addItem (object item) { Change ("addItem", "(" + Jni.Item + ")V", item); }
		public void addItems (IEnumerable items) { Change ("addItems", Jni.AddItems, items); }
		public void removeItem (object item) { Change ("removeItem", "(" + Jni.Item + ")V", item); }
		public void clearItems () { Change ("clearItems", "()V"); }
		public object getItems () { return JNIEnv.Call (algorithm, "getItems", Jni.Items); }

		void Change (string name, string sig, params object [] args)
		{
			JNIEnv.Call (algorithm, name, sig, args);
			cache.Clear ();
		}

		// Clusters are kept per whole zoom level; the levels next to the asked one are computed ahead.
		public object getClusters (double zoom)
		{
			int level = (int) zoom;
			var clusters = Cached (level);
			// The library precaches each neighbouring level on a new thread; here PrecacheRunnable
			// runs inline, so this call returns only after up to three levels have been clustered.
			foreach (var next in new [] { level + 1, level - 1 })
				if (next >= 0 && !cache.ContainsKey (next))
					new PrecacheRunnable (this, next).run ();
			return clusters;
		}

		object Cached (int level)
		{
			if (!cache.TryGetValue (level, out var clusters))
				cache [level] = clusters = JNIEnv.Call (algorithm, "getClusters", Jni.Clusters, (double) level);
			return clusters;
		}

		[JavaClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator$PrecacheRunnable", "java/lang/Runnable")]
		public class PrecacheRunnable
		{
			readonly PreCachingAlgorithmDecorator decorator;
			readonly int zoom;

			public PrecacheRunnable (PreCachingAlgorithmDecorator decorator, int zoom)
			{
				this.decorator = decorator;
				this.zoom = zoom;
			}

			public void run () { decorator.Cached (zoom); }
		}
	}

	[JavaClass ("com/google/maps/android/clustering/ClusterManager", "com/google/android/gms/maps/GoogleMap$OnCameraChangeListener", "com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "com/google/android/gms/maps/GoogleMap$OnMarkerClickListener")]
	public class ClusterManager
	{
		static readonly string [] kinds = { "ClusterClickListener", "ClusterInfoWindowClickListener", "ClusterItemClickListener", "ClusterItemInfoWindowClickListener" };

		readonly GoogleMap map;
		readonly MarkerManager markerManager;
		readonly MarkerManager.Collection markers, clusterMarkers;
		readonly object [] listeners = new object [kinds.Length];
		object algorithm, renderer;
		CameraPosition previous;

		public ClusterManager (Context context, GoogleMap map) : this (context, map, new MarkerManager (map))
		{
		}

		public ClusterManager (Context context, GoogleMap map, MarkerManager markerManager)
		{
			this.map = map;
			this.markerManager = markerManager;
			markers = markerManager.newCollection ();
			clusterMarkers = markerManager.newCollection ();
			algorithm = new PreCachingAlgorithmDecorator (new GridBasedAlgorithm ());
			renderer = new DefaultClusterRenderer (context, map, this);
			JNIEnv.Call (renderer, "onAdd", "()V");
		}

		public MarkerManager.Collection getMarkerCollection () { return markers; }
		public MarkerManager.Collection getClusterMarkerCollection () { return clusterMarkers; }
		public MarkerManager getMarkerManager () { return markerManager; }

		public void addItem (object item) { JNIEnv.Call (algorithm, "addItem", "(" + Jni.Item + ")V", item); }
		public void addItems (IEnumerable items) { JNIEnv.Call (algorithm, "addItems", Jni.AddItems, items); }
		public void removeItem (object item) { JNIEnv.Call (algorithm, "removeItem", "(" + Jni.Item + ")V", item); }
		public void clearItems () { JNIEnv.Call (algorithm, "clearItems", "()V"); }

		// The new algorithm takes over the items of the old one.
		public void setAlgorithm (object algorithm)
		{
			var items = Jni.Elements (JNIEnv.Call (this.algorithm, "getItems", Jni.Items)).ToList ();
			JNIEnv.Call (algorithm, "addItems", Jni.AddItems, items);
			this.algorithm = algorithm;
			cluster ();
		}

		public void setRenderer (object renderer)
		{
			for (int i = 0; i < kinds.Length; i++)
				Hand (i, null);
			JNIEnv.Call (this.renderer, "onRemove", "()V");
			markers.clear ();
			clusterMarkers.clear ();
			this.renderer = renderer;
			JNIEnv.Call (renderer, "onAdd", "()V");
			for (int i = 0; i < kinds.Length; i++)
				Hand (i, listeners [i]);
			cluster ();
		}

		public void setOnClusterClickListener (object listener) { Hand (0, listeners [0] = listener); }
		public void setOnClusterInfoWindowClickListener (object listener) { Hand (1, listeners [1] = listener); }
		public void setOnClusterItemClickListener (object listener) { Hand (2, listeners [2] = listener); }
		public void setOnClusterItemInfoWindowClickListener (object listener) { Hand (3, listeners [3] = listener); }

		// The renderer knows which marker stands for what, so the listeners are its.
		void Hand (int kind, object listener)
		{
			JNIEnv.Call (renderer, "setOn" + kinds [kind], "(Lcom/google/maps/android/clustering/ClusterManager$On" + kinds [kind] + ";)V", listener);
		}

		public void cluster ()
		{
			var task = new ClusterTask (this);
			// The library runs ClusterTask in the background and renders in onPostExecute on the
			// UI thread; here both steps run at once on the caller's thread, so cluster() returns
			// only after the markers are replaced.
			task.onPostExecute (task.doInBackground (new object [] { map.CameraPosition.Zoom }));
		}

		public void onCameraChange (CameraPosition position)
		{
			// The library first passes the change to the renderer when the renderer itself listens
			// for camera changes; this stub does not, and only reclusters.
			bool zoomed = previous == null || previous.Zoom != position.Zoom;
			previous = position;
			if (zoomed)
				cluster ();
		}

		public bool onMarkerClick (Marker marker)
		{
			return (bool) JNIEnv.Call (markerManager, "onMarkerClick", MarkerManager.MarkerZ, marker);
		}

		public void onInfoWindowClick (Marker marker)
		{
			JNIEnv.Call (markerManager, "onInfoWindowClick", MarkerManager.MarkerV, marker);
		}

		[JavaClass ("com/google/maps/android/clustering/ClusterManager$ClusterTask")]
		public class ClusterTask
		{
			readonly ClusterManager manager;

			public ClusterTask (ClusterManager manager)
			{
				this.manager = manager;
			}

			public object doInBackground (object [] zoom)
			{
				return JNIEnv.Call (manager.algorithm, "getClusters", Jni.Clusters, Convert.ToDouble (zoom [0]));
			}

			public void onPostExecute (object clusters)
			{
				JNIEnv.Call (manager.renderer, "onClustersChanged", "(Ljava/util/Set;)V", clusters);
			}
		}
	}

	[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer", "com/google/maps/android/clustering/view/ClusterRenderer", "com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "com/google/android/gms/maps/GoogleMap$OnMarkerClickListener")]
	public class DefaultClusterRenderer
	{
		const int MinClusterSize = 4;
		static readonly int [] buckets = { 10, 20, 50, 100, 200, 500, 1000 };

		readonly ClusterManager manager;
		readonly MarkerCache items = new MarkerCache (), clusters = new MarkerCache ();
		object clusterClick, clusterInfoWindowClick, itemClick, itemInfoWindowClick;

		public DefaultClusterRenderer (Context context, GoogleMap map, ClusterManager manager)
		{
			this.manager = manager;
		}

		// The renderer listens to both of the manager's marker collections.
		public void onAdd () { Listen (this); }
		public void onRemove () { Listen (null); }

		void Listen (object listener)
		{
			foreach (var c in new [] { manager.getMarkerCollection (), manager.getClusterMarkerCollection () }) {
				c.setOnMarkerClickListener (listener);
				c.setOnInfoWindowClickListener (listener);
			}
		}

		public void setOnClusterClickListener (object listener) { clusterClick = listener; }
		public void setOnClusterInfoWindowClickListener (object listener) { clusterInfoWindowClick = listener; }
		public void setOnClusterItemClickListener (object listener) { itemClick = listener; }
		public void setOnClusterItemInfoWindowClickListener (object listener) { itemInfoWindowClick = listener; }

		public void onClustersChanged (IEnumerable clusters)
		{
			new RenderTask (this, clusters).run ();
		}

		protected bool shouldRenderAsCluster (object cluster)
		{
			return Jni.Size (cluster) >= MinClusterSize;
		}

		// The size itself below the first bucket, else the largest bucket the size reaches.
		protected int getBucket (object cluster)
		{
			int size = Jni.Size (cluster);
			return size < buckets [0] ? size : buckets.Last (b => b <= size);
		}

		protected string getClusterText (int bucket)
		{
			return bucket < buckets [0] ? bucket.ToString () : bucket + "+";
		}

		protected void onBeforeClusterRendered (object cluster, MarkerOptions options)
		{
			int bucket = Convert.ToInt32 (JNIEnv.Call (this, "getBucket", "(" + Jni.Cluster + ")I", cluster));
			// The library draws a coloured bubble with IconGenerator and caches one icon per
			// bucket; this stub makes an uncached icon from the text alone.
			options.InvokeIcon (BitmapDescriptorFactory.FromText (JNIEnv.Call (this, "getClusterText", "(I)Ljava/lang/String;", bucket)?.ToString ()));
		}

		protected void onBeforeClusterItemRendered (object item, MarkerOptions options) { }
		protected void onClusterRendered (object cluster, Marker marker) { }
		protected void onClusterItemRendered (object item, Marker marker) { }

		// A marker of either collection: a cluster's goes to the cluster listeners, an item's to the item listeners.
		public bool onMarkerClick (Marker marker)
		{
			var cluster = clusters.get (marker);
			if (cluster != null)
				return clusterClick != null && (bool) JNIEnv.Call (clusterClick, "onClusterClick", "(" + Jni.Cluster + ")Z", cluster);
			var item = items.get (marker);
			return item != null && itemClick != null && (bool) JNIEnv.Call (itemClick, "onClusterItemClick", "(" + Jni.Item + ")Z", item);
		}

		public void onInfoWindowClick (Marker marker)
		{
			var cluster = clusters.get (marker);
			var item = items.get (marker);
			if (cluster != null && clusterInfoWindowClick != null)
				JNIEnv.Call (clusterInfoWindowClick, "onClusterInfoWindowClick", "(" + Jni.Cluster + ")V", cluster);
			else if (item != null && itemInfoWindowClick != null)
				JNIEnv.Call (itemInfoWindowClick, "onClusterItemInfoWindowClick", "(" + Jni.Item + ")V", item);
		}

		// Items or clusters and their markers, both ways: get(Object) gives the marker, get(Marker) the
		// object (JNI resolves the two overloads by their arguments, so one method serves both).
		[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerCache")]
		public class MarkerCache
		{
			readonly Dictionary<object, Marker> markers = new Dictionary<object, Marker> ();
			readonly Dictionary<Marker, object> owners = new Dictionary<Marker, object> ();

			public object get (object key)
			{
				if (key is Marker marker)
					return owners.TryGetValue (marker, out var owner) ? owner : null;
				return markers.TryGetValue (key, out var m) ? m : null;
			}

			public void put (object key, Marker marker)
			{
				markers [key] = marker;
				owners [marker] = key;
			}

			public void remove (Marker marker)
			{
				if (owners.Remove (marker, out var key))
					markers.Remove (key);
			}
		}

		// One render: the markers of the last one go, then each cluster gets its marker or its items' markers.
		[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$RenderTask", "java/lang/Runnable")]
		public class RenderTask
		{
			readonly DefaultClusterRenderer renderer;
			readonly IEnumerable clusters;

			public RenderTask (DefaultClusterRenderer renderer, IEnumerable clusters)
			{
				this.renderer = renderer;
				this.clusters = clusters;
			}

			public void run ()
			{
				var modifier = new MarkerModifier (renderer);
				var manager = renderer.manager;
				// The library keeps the markers that still match and animates items and clusters
				// between zoom levels; here every marker of both collections is removed and all
				// are created again on each render.
				foreach (var marker in manager.getMarkerCollection ().getMarkers ().Concat (manager.getClusterMarkerCollection ().getMarkers ()))
					modifier.remove (false, (Marker) marker);
				foreach (var cluster in Jni.Elements (clusters))
					new CreateMarkerTask (renderer, cluster).perform ();
			}
		}

		[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$CreateMarkerTask")]
		public class CreateMarkerTask
		{
			readonly DefaultClusterRenderer renderer;
			readonly object cluster;

			public CreateMarkerTask (DefaultClusterRenderer renderer, object cluster)
			{
				this.renderer = renderer;
				this.cluster = cluster;
			}

			public void perform ()
			{
				var r = renderer;
				if ((bool) JNIEnv.Call (r, "shouldRenderAsCluster", "(" + Jni.Cluster + ")Z", cluster)) {
					var options = new MarkerOptions ().SetPosition (Jni.Position (cluster));
					JNIEnv.Call (r, "onBeforeClusterRendered", "(" + Jni.Cluster + Jni.Options + ")V", cluster, options);
					var marker = r.manager.getClusterMarkerCollection ().addMarker (options);
					r.clusters.put (cluster, marker);
					JNIEnv.Call (r, "onClusterRendered", "(" + Jni.Cluster + Jni.Marker + ")V", cluster, marker);
					return;
				}
				foreach (var item in Jni.Elements (JNIEnv.Call (cluster, "getItems", Jni.Items))) {
					var options = new MarkerOptions ().SetPosition (Jni.Position (item));
					JNIEnv.Call (r, "onBeforeClusterItemRendered", "(" + Jni.Item + Jni.Options + ")V", item, options);
					var marker = r.manager.getMarkerCollection ().addMarker (options);
					r.items.put (item, marker);
					JNIEnv.Call (r, "onClusterItemRendered", "(" + Jni.Item + Jni.Marker + ")V", item, marker);
				}
			}
		}

		[JavaClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerModifier")]
		public class MarkerModifier
		{
			readonly DefaultClusterRenderer renderer;

			public MarkerModifier (DefaultClusterRenderer renderer)
			{
				this.renderer = renderer;
			}

			// Without animation a removal is immediate, whatever its priority.
			public void remove (bool priority, Marker marker)
			{
				renderer.items.remove (marker);
				renderer.clusters.remove (marker);
				renderer.manager.getMarkerManager ().remove (marker);
			}
		}
	}
}
