/*
 * Shows the distance and compass direction from the user to a place given by the LAT and LNG
 * extras. OnCreate reads the target and, if App.LAST_USER_LOCATION is already set, shows a result
 * at once; otherwise it shows a waiting message. Network-provider updates are requested in
 * OnResume and removed in OnPause. Each fix is stored back into App.LAST_USER_LOCATION and redrawn
 * through ShowDirection, which also handles the first result.
 */
using System;
using Android.App;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils;
using Android.Graphics;
using Android.Locations;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace dorleza
{
	/// <summary>
	/// Distance and direction from the user to the place (extras LAT, LNG), from the last known
	/// location and then from each new fix while the screen is shown.
	/// </summary>
	[Activity (Label = "Kompas", Theme = "@style/Theme.DorlezaMint", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class CompassMintActivity : Activity, ILocationListener
	{
		/// <summary>
		/// Eight names clockwise from north, 45 degrees apart, indexed by the rounded heading
		/// divided by 45.
		/// </summary>
		static readonly string[] DIRECTIONS = {
			"północ", "północny wschód", "wschód", "południowy wschód",
			"południe", "południowy zachód", "zachód", "północny zachód"
		};

		LatLng place;
		TextView tvDistance, tvDirection;
		LocationManager _locationManager;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Compass);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			// A missing extra defaults to 0, so without extras the target is latitude 0, longitude
			// 0.
			place = new LatLng (Intent.GetDoubleExtra ("LAT", 0), Intent.GetDoubleExtra ("LNG", 0));

			tvDistance = FindViewById<TextView> (Resource.Id.tvDistance);
			tvDirection = FindViewById<TextView> (Resource.Id.tvDirection);
			tvDistance.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			tvDirection.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);

			if (App.LAST_USER_LOCATION != null) {
				ShowDirection (App.LAST_USER_LOCATION.LAT, App.LAST_USER_LOCATION.LNG);
			} else {
				tvDistance.Text = "Oczekiwanie na lokalizację...";
			}

			// Obtained here, before OnResume uses it to register for updates.
			_locationManager = (LocationManager)GetSystemService (LocationService);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			// A minimum time of 0 and a minimum distance of 0 deliver every update the provider
			// sends.
			_locationManager.RequestLocationUpdates (LocationManager.NetworkProvider, 0L, 0f, this);
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			// Paired with OnResume, so updates stop while the screen is hidden and are not
			// registered twice.
			_locationManager.RemoveUpdates (this);
		}

		void ShowDirection (double lat, double lng)
		{
			LatLng user = new LatLng (lat, lng);
			double distance = SphericalUtil.ComputeDistanceBetween (user, place);
			// The heading is -180 to 180 degrees from north; each direction covers 45 degrees.
			double heading = (SphericalUtil.ComputeHeading (user, place) + 360) % 360;

			// Below 1000 m the distance is shown in whole metres, otherwise in km with one
			// decimal: 1234 m shows as 1.2 km, with the current culture's decimal separator.
			if (distance < 1000)
				tvDistance.Text = "Odległość: " + Math.Round (distance).ToString () + " m";
			else
				tvDistance.Text = "Odległość: " + (distance / 1000).ToString ("0.0") + " km";

			// Worked examples: a heading of 260 gives 260 / 45 = 5.78, which rounds to 6, west; a
			// heading of 350 gives 7.78, which rounds to 8, and % 8 wraps it to 0, north.
			tvDirection.Text = "Kierunek: " + DIRECTIONS [(int)Math.Round (heading / 45) % 8] + " (" + Math.Round (heading).ToString () + "°)";
		}

		public void OnLocationChanged (Location location)
		{
			UserLocation ul = new UserLocation ();
			ul.LAT = location.Latitude;
			ul.LNG = location.Longitude;
			ul.DATE = DateTime.Now;
			// Storing the fix globally means the next compass screen can show a direction as soon
			// as it is created.
			App.LAST_USER_LOCATION = ul;

			ShowDirection (location.Latitude, location.Longitude);
		}

		public void OnProviderDisabled (string provider) { }

		public void OnProviderEnabled (string provider) { }

		public void OnStatusChanged (string provider, Availability status, Bundle extras) { }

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
