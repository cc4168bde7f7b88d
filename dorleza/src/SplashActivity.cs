/*
 * Launcher splash screen. It starts location updates from the first enabled provider and stores
 * the first fix as App.LAST_USER_LOCATION. After one second it opens the home screen if the user
 * is logged in, or the login screen if not, then finishes. NoHistory keeps it out of the back
 * stack.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Java.Util;
using System;
using Google.Analytics.Tracking;

namespace dorleza
{
	[Activity (
		Label = "@string/app_name",
		MainLauncher = true, 
		NoHistory = true,
		ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
		Theme = "@style/Theme.Splash2")]
	public class SplashActivity : Activity, ILocationListener
	{				
		private Location _currentLocation;
		private LocationManager _locationManager;
		private string _locationProvider;

		public SplashActivity() : base()
		{
			
		}			
			
		protected override void OnResume ()
		{			
			base.OnResume ();
		}

		public void OnProviderDisabled(string provider)
		{
		}

		public void OnProviderEnabled(string provider)
		{
		}

		public void OnStatusChanged(string provider, Availability status, Bundle extras)
		{
		}

		public void OnLocationChanged(Location location)
		{		
			// Updates are removed on the first callback, so only one fix is ever stored per
			// launch.
			_locationManager.RemoveUpdates (this);
			_currentLocation = location;
			if (_currentLocation == null)
			{
				return;
			}
			else
			{
				App.LOG("SplashActivity", "SplashActivity location");
				UserLocation ul = new UserLocation();
				ul.LAT = location.Latitude;
				ul.LNG = location.Longitude;
				ul.DATE = DateTime.Now;

				// save last position
				App.LAST_USER_LOCATION = ul;
			}
		}

		private void InitializeLocationManager()
		{
			_locationManager = (LocationManager) GetSystemService(LocationService);

			// With no accuracy requirement and enabled-only filtering, the chosen provider is
			// simply the first enabled one returned.
			Criteria criteriaForLocationService = new Criteria { Accuracy = Accuracy.NoRequirement };
			IList<string> acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);

			foreach (string provider in acceptableLocationProviders)
			{
				App.LOG("SplashActivity", "Provider: " + provider);
			}

			App.LOG("SplashActivity", "Acceptable providers: " + acceptableLocationProviders.Count().ToString());

			if (acceptableLocationProviders.Any())
			{
				_locationProvider = acceptableLocationProviders.First();
			}
			else
			{
				// An empty provider name means no location request is made in OnCreate.
				_locationProvider = string.Empty;
			}

		}
			

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			InitializeLocationManager ();
			if (!string.IsNullOrEmpty (_locationProvider)) {
				// Zero minimum time and distance ask for updates as often as the provider gives
				// them; OnLocationChanged stops them after the first.
				_locationManager.RequestLocationUpdates (_locationProvider, 0, 0, this);
			}

			// check if user is logged in, otherwise show login
			Intent intent;

			// The logged-in check happens now, before the delay, so the target screen is fixed at
			// creation.
			if (App.IS_LOGGED (this)) {
				intent = new Intent (this, typeof(HomeActivity));
			} else {
				intent = new Intent (this, typeof(LoginActivity));
			}



			Handler handler = new Handler();

			// After 1000 ms the next screen starts, the fade transition applies, and the splash
			// finishes.
			handler.PostDelayed(() => {
				this.StartActivity(intent);
				OverridePendingTransition (Resource.Animation.fade_in, Resource.Animation.fade_out);
				Finish();
			}, 1000);
		}

		protected override void OnDestroy ()
		{
			base.OnDestroy ();
			// Removing updates here covers the case where no fix arrived before the splash closed.
			_locationManager.RemoveUpdates (this);
		}
	}
}
