using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.OS;
using Android.Views;

namespace dorleza
{
	/// <summary>
	/// The place on a map: one marker with the place's name and address, the camera centred on
	/// it. Extras: latitude, longitude (double), title, desc.
	/// </summary>
	[Activity (Label = "Mapa", Theme = "@style/Theme.Dorleza", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class MapActivity : Activity
	{
		public GoogleMap Map { get; private set; }

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Activity_Map);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			LatLng place = new LatLng (Intent.GetDoubleExtra ("latitude", 0), Intent.GetDoubleExtra ("longitude", 0));

			MapView mapView = FindViewById<MapView> (Resource.Id.map);
			mapView.OnCreate (bundle);
			Map = mapView.Map;
			Map.AddMarker (new MarkerOptions ()
				.SetPosition (place)
				.SetTitle (Intent.GetStringExtra ("title"))
				.SetSnippet (Intent.GetStringExtra ("desc")));
			// Zoom 15 is the zoom of the static map on the offer screen.
			Map.MoveCamera (CameraUpdateFactory.NewLatLngZoom (place, 15));
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				Finish ();
				OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
		}
	}
}
