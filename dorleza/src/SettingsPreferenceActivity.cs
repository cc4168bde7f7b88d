using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;

namespace dorleza
{
	/// <summary>
	/// Settings from Resources/xml/Preference.xml. The p_wifi checkbox is kept by the framework in
	/// the default preferences, where App.WIFI_ONLY reads it; the two other entries clear the
	/// image cache and log the user out.
	/// </summary>
	[Activity (Label = "Ustawienia", Theme = "@style/Theme.Dorleza", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class SettingsPreferenceActivity : PreferenceActivity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			AddPreferencesFromResource (Resource.Xml.Preference);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			FindPreference ("p_clear_cache").PreferenceClick += (sender, e) => {
				App.CLEAR_IMAGE_CACHE ();
				CustomToast.MintToast (this, "PAMIĘĆ OBRAZÓW ZOSTAŁA WYCZYSZCZONA", ToastLength.Short).Show ();
				e.Handled = true;
			};

			FindPreference ("p_logout").PreferenceClick += (sender, e) => {
				Logout ();
				e.Handled = true;
			};
		}

		/// <summary>
		/// The broadcast finishes the home screen (SlideMenuActivity's receiver), so the login
		/// screen is all that is left.
		/// </summary>
		void Logout ()
		{
			App.LOGOUT_USER (this);
			SendBroadcast (new Intent (SlideMenuActivity.LOGOUT_ACTION));
			StartActivity (typeof(LoginActivity));
			Finish ();
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				Finish ();
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}
	}
}
