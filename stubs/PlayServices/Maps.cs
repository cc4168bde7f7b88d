// Stand-in for Google Play services maps (Android.Gms.Maps): a map that keeps its markers, camera
// position and listeners, and the MapView that shows it in a layout; the device (or a test) clicks
// and drags its markers.
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps.Model
{
	[Register ("com/google/android/gms/maps/model/LatLng")]
	public sealed class LatLng : Java.Lang.Object
	{
		public LatLng (double latitude, double longitude)
		{
			Latitude = Math.Max (-90, Math.Min (90, latitude));
			Longitude = longitude >= -180 && longitude < 180 ? longitude : ((longitude - 180) % 360 + 360) % 360 - 180;
		}

		public double Latitude { get; }
		public double Longitude { get; }

		public override bool Equals (object obj)
		{
			return obj is LatLng o && o.Latitude == Latitude && o.Longitude == Longitude;
		}

		public override int GetHashCode ()
		{
			return HashCode.Combine (Latitude, Longitude);
		}

		public override string ToString ()
		{
			return FormattableString.Invariant ($"lat/lng: ({Latitude},{Longitude})");
		}
	}

	[Register ("com/google/android/gms/maps/model/MarkerOptions")]
	public sealed class MarkerOptions : Java.Lang.Object
	{
		public LatLng Position { get; private set; }
		public string Title { get; private set; }
		public string Snippet { get; private set; }
		public BitmapDescriptor Icon { get; private set; }

		public MarkerOptions SetPosition (LatLng position) { Position = position; return this; }
		public MarkerOptions SetTitle (string title) { Title = title; return this; }
		public MarkerOptions SetSnippet (string snippet) { Snippet = snippet; return this; }
		public MarkerOptions InvokeIcon (BitmapDescriptor icon) { Icon = icon; return this; }
	}

	[Register ("com/google/android/gms/maps/model/BitmapDescriptor")]
	public sealed class BitmapDescriptor : Java.Lang.Object
	{
		internal BitmapDescriptor (string description) { Description = description; }
		public string Description { get; }
		public override string ToString () { return Description; }
	}

	public static class BitmapDescriptorFactory
	{
		public static BitmapDescriptor FromText (string text) { return new BitmapDescriptor (text); }
	}

	[Register ("com/google/android/gms/maps/model/Marker")]
	public sealed class Marker : Java.Lang.Object
	{
		readonly GoogleMap map;

		internal Marker (GoogleMap map, MarkerOptions options)
		{
			this.map = map;
			Position = options.Position;
			Title = options.Title;
			Snippet = options.Snippet;
			Icon = options.Icon;
		}

		public LatLng Position { get; set; }
		public string Title { get; set; }
		public string Snippet { get; set; }
		public BitmapDescriptor Icon { get; set; }
		public bool IsInfoWindowShown { get; private set; }

		public void ShowInfoWindow () { IsInfoWindowShown = true; }
		public void Remove () { map.Remove (this); }

		public override string ToString ()
		{
			return (Title ?? "marker") + " " + Position + (Icon == null ? "" : " [" + Icon + "]");
		}
	}

	[Register ("com/google/android/gms/maps/model/CameraPosition")]
	public sealed class CameraPosition : Java.Lang.Object
	{
		public CameraPosition (LatLng target, float zoom, float tilt, float bearing)
		{
			Target = target;
			Zoom = zoom;
			Tilt = tilt;
			Bearing = bearing;
		}

		public LatLng Target { get; }
		public float Zoom { get; }
		public float Tilt { get; }
		public float Bearing { get; }
	}
}

namespace Android.Gms.Maps
{
	public sealed class CameraUpdate : Java.Lang.Object
	{
		internal CameraUpdate (Func<CameraPosition, CameraPosition> apply) { Apply = apply; }
		internal Func<CameraPosition, CameraPosition> Apply { get; }
	}

	public static class CameraUpdateFactory
	{
		public static CameraUpdate NewLatLngZoom (LatLng target, float zoom)
		{
			return new CameraUpdate (c => new CameraPosition (target, zoom, c.Tilt, c.Bearing));
		}

		public static CameraUpdate NewLatLng (LatLng target)
		{
			return new CameraUpdate (c => new CameraPosition (target, c.Zoom, c.Tilt, c.Bearing));
		}

		public static CameraUpdate ZoomTo (float zoom)
		{
			return new CameraUpdate (c => new CameraPosition (c.Target, zoom, c.Tilt, c.Bearing));
		}
	}

	/// <summary>
	/// The map as a view in a layout. Its GoogleMap is made when the activity forwards OnCreate;
	/// the screen shows the camera and the markers.
	/// </summary>
	[Register ("com/google/android/gms/maps/MapView")]
	public class MapView : Android.Widget.FrameLayout
	{
		public MapView (Android.Content.Context context, Android.Util.IAttributeSet attrs) : base (context, attrs)
		{
		}

		public GoogleMap Map { get; private set; }

		public void OnCreate (Android.OS.Bundle savedInstanceState) { Map = new GoogleMap (); }

		public override string ToString ()
		{
			if (Map == null)
				return "(no map)";
			var c = Map.CameraPosition;
			var sb = new System.Text.StringBuilder ("camera " + c.Target + " zoom " + c.Zoom);
			foreach (var m in Map.Markers)
				sb.Append ("; marker ").Append (m).Append (m.Snippet == null ? "" : " (" + m.Snippet + ")");
			return sb.ToString ();
		}
	}

	/// <summary>
	/// Empty in this stub, so it cannot convert between screen points and coordinates, unlike the
	/// Google Maps Projection, which offers toScreenLocation and fromScreenLocation.
	/// </summary>
	[Register ("com/google/android/gms/maps/Projection")]
	public sealed class Projection : Java.Lang.Object
	{
	}

	[Register ("com/google/android/gms/maps/GoogleMap")]
	public sealed class GoogleMap : Java.Lang.Object
	{
		public interface IOnCameraChangeListener : IJavaObject
		{
			void OnCameraChange (CameraPosition position);
		}

		public interface IOnMarkerClickListener : IJavaObject
		{
			bool OnMarkerClick (Marker marker);
		}

		public interface IOnInfoWindowClickListener : IJavaObject
		{
			void OnInfoWindowClick (Marker marker);
		}

		public interface IOnMarkerDragListener : IJavaObject
		{
			void OnMarkerDrag (Marker marker);
			void OnMarkerDragEnd (Marker marker);
			void OnMarkerDragStart (Marker marker);
		}

		public interface IInfoWindowAdapter : IJavaObject
		{
		}

		readonly List<Marker> markers = new List<Marker> ();
		IOnCameraChangeListener cameraChange;
		IOnMarkerClickListener markerClick;
		IOnInfoWindowClickListener infoWindowClick;
		IOnMarkerDragListener markerDrag;

		public CameraPosition CameraPosition { get; private set; } = new CameraPosition (new LatLng (0, 0), 2, 0, 0);

		/// <summary>The markers on the map, in the order they were added.</summary>
		public IList<Marker> Markers {
			get { return markers.AsReadOnly (); }
		}

		public Marker AddMarker (MarkerOptions options)
		{
			var marker = new Marker (this, options);
			markers.Add (marker);
			return marker;
		}

		internal void Remove (Marker marker)
		{
			markers.Remove (marker);
		}

		public void MoveCamera (CameraUpdate update)
		{
			CameraPosition = update.Apply (CameraPosition);
			cameraChange?.OnCameraChange (CameraPosition);
		}

		public void SetOnCameraChangeListener (IOnCameraChangeListener listener) { cameraChange = listener; }
		public void SetOnMarkerClickListener (IOnMarkerClickListener listener) { markerClick = listener; }
		public void SetOnInfoWindowClickListener (IOnInfoWindowClickListener listener) { infoWindowClick = listener; }
		public void SetOnMarkerDragListener (IOnMarkerDragListener listener) { markerDrag = listener; }

		/// <summary>A tap on a marker: the listener may consume it, else the info window opens.</summary>
		public void ClickMarker (Marker marker)
		{
			if (markerClick != null && markerClick.OnMarkerClick (marker))
				return;
			// A click that no listener consumes only opens the info window here. By default Google
			// Maps also moves the camera to the marker, so this stub sends no camera change after
			// a click.
			marker.ShowInfoWindow ();
		}

		public void ClickInfoWindow (Marker marker)
		{
			infoWindowClick?.OnInfoWindowClick (marker);
		}

		public void DragMarker (Marker marker, LatLng to)
		{
			markerDrag?.OnMarkerDragStart (marker);
			marker.Position = to;
			markerDrag?.OnMarkerDrag (marker);
			markerDrag?.OnMarkerDragEnd (marker);
		}
	}
}
