// Stand-in for the Java side of the maps utility library's MarkerManager (com.google.maps.android):
// named and unnamed collections of markers on one map. Set as the map's listener, the manager hands
// each marker click, drag, info-window click and info-window request to the collection that owns the
// marker, and that collection to its own listener.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Com.Google.Maps.Utils
{
	[JavaClass ("com/google/maps/android/MarkerManager", "com/google/android/gms/maps/GoogleMap$InfoWindowAdapter", "com/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener", "com/google/android/gms/maps/GoogleMap$OnMarkerClickListener", "com/google/android/gms/maps/GoogleMap$OnMarkerDragListener")]
	public class MarkerManager
	{
		internal const string MarkerV = "(Lcom/google/android/gms/maps/model/Marker;)V";
		internal const string MarkerZ = "(Lcom/google/android/gms/maps/model/Marker;)Z";
		const string MarkerView = "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;";

		readonly GoogleMap map;
		readonly Dictionary<string, Collection> named = new Dictionary<string, Collection> ();
		readonly Dictionary<Marker, Collection> owners = new Dictionary<Marker, Collection> ();

		public MarkerManager (GoogleMap map)
		{
			this.map = map;
		}

		public Collection newCollection ()
		{
			return new Collection (this);
		}

		public Collection newCollection (string id)
		{
			if (named.ContainsKey (id))
				throw new ArgumentException ("collection id is not unique: " + id);
			return named [id] = new Collection (this);
		}

		public Collection getCollection (string id)
		{
			return named.TryGetValue (id, out var c) ? c : null;
		}

		public bool remove (Marker marker)
		{
			return owners.TryGetValue (marker, out var c) && c.remove (marker);
		}

		Collection Owner (Marker marker)
		{
			return owners.TryGetValue (marker, out var c) ? c : null;
		}

		public bool onMarkerClick (Marker marker)
		{
			return Tell (Owner (marker)?.markerClick, "onMarkerClick", MarkerZ, marker) is bool consumed && consumed;
		}

		public void onInfoWindowClick (Marker marker) { Tell (Owner (marker)?.infoWindowClick, "onInfoWindowClick", MarkerV, marker); }
		public void onMarkerDragStart (Marker marker) { Tell (Owner (marker)?.markerDrag, "onMarkerDragStart", MarkerV, marker); }
		public void onMarkerDrag (Marker marker) { Tell (Owner (marker)?.markerDrag, "onMarkerDrag", MarkerV, marker); }
		public void onMarkerDragEnd (Marker marker) { Tell (Owner (marker)?.markerDrag, "onMarkerDragEnd", MarkerV, marker); }
		public object getInfoWindow (Marker marker) { return Tell (Owner (marker)?.infoWindowAdapter, "getInfoWindow", MarkerView, marker); }
		public object getInfoContents (Marker marker) { return Tell (Owner (marker)?.infoWindowAdapter, "getInfoContents", MarkerView, marker); }

		// A GoogleMap listener: a managed one is called through its interface of the map stand-in (whose
		// interfaces register no connectors), a Java-side one (a renderer, a manager) by its Java name.
		internal static object Tell (object listener, string name, string sig, Marker marker)
		{
			if (listener == null)
				return null;
			var pascal = char.ToUpperInvariant (name [0]) + name.Substring (1);
			var method = listener.GetType ().GetInterfaces ().Where (i => i.DeclaringType == typeof (GoogleMap))
				.Select (i => i.GetMethod (pascal)).FirstOrDefault (m => m != null);
			if (method == null)
				return JNIEnv.Call (listener, name, sig, marker);
			return method.Invoke (listener, BindingFlags.DoNotWrapExceptions, null, new object [] { marker }, null);
		}

		[JavaClass ("com/google/maps/android/MarkerManager$Collection")]
		public class Collection
		{
			readonly MarkerManager manager;
			readonly List<Marker> markers = new List<Marker> ();
			internal object markerClick, infoWindowClick, markerDrag, infoWindowAdapter;

			public Collection (MarkerManager manager)
			{
				this.manager = manager;
			}

			public Marker addMarker (MarkerOptions options)
			{
				var marker = manager.map.AddMarker (options);
				markers.Add (marker);
				manager.owners [marker] = this;
				return marker;
			}

			public bool remove (Marker marker)
			{
				if (!markers.Remove (marker))
					return false;
				manager.owners.Remove (marker);
				marker.Remove ();
				return true;
			}

			public void clear ()
			{
				foreach (var marker in markers.ToList ())
					remove (marker);
			}

			public List<object> getMarkers ()
			{
				// Returns a copy taken at the call, in insertion order. The library's getMarkers
				// gives an unmodifiable view of a hash set, which follows later adds and removes
				// and has no order.
				return new List<object> (markers);
			}

			public void setOnMarkerClickListener (object listener) { markerClick = listener; }
			public void setOnInfoWindowClickListener (object listener) { infoWindowClick = listener; }
			public void setOnMarkerDragListener (object listener) { markerDrag = listener; }
			public void setOnInfoWindowAdapter (object adapter) { infoWindowAdapter = adapter; }
		}
	}
}
