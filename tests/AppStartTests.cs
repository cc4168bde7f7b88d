/*
 * Boots the app on a fresh data folder with no proxy and walks through its first screens: the
 * splash, then the login screen with its fields and buttons, a location update that the finished
 * splash no longer stores, the main screen's two entries, and the analytics dispatch period of 30.
 */
using System;
using System.IO;
using DeviceEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

namespace Tests
{
	public class AppStartTests
	{
		[Fact]
		public void FreshDeviceShowsTheSplashThenTheLoginScreen ()
		{
			var data = Path.Combine (Path.GetTempPath (), "dorleza-start-" + Guid.NewGuid ().ToString ("N"));
			using (var phone = Phone.Boot (data, typeof (dorleza.App).Assembly)) {
				Assert.StartsWith ("== SplashActivity", phone.Show ());
				var login = phone.Command ("screen");
				Assert.Contains ("== LoginActivity", login);
				Assert.Contains ("editTextLogin EditText", login);
				Assert.Contains ("editTextPassword EditText", login);
				Assert.Contains ("buttonLogin Button \"Zaloguj\"", login);
				Assert.Contains ("buttonFacebook Button", login);
				Assert.Contains ("buttonRegister Button \"Zarejestruj\"", login);
				// the finished splash no longer listens for a location
				dorleza.App.LAST_USER_LOCATION = null;
				// The static field was cleared first, so a null after this command shows that
				// nothing stored the update. Parallel runs are off for the whole assembly, so no
				// other test writes the field in the meantime.
				phone.Command ("location 52.2297 21.0122");
				Assert.Null (dorleza.App.LAST_USER_LOCATION);
				var main = phone.Command ("start MainActivity");
				Assert.Contains ("btLogIn Button", main);
				Assert.Contains ("btAnonymous Button", main);
				Assert.Equal (30, Google.Analytics.Tracking.GAServiceManager.Instance.DispatchPeriod);
			}
			Directory.Delete (data, true);
		}
	}
}
