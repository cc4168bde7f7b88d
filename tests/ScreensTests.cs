/*
 * Exercises the side-menu screens and the about page through a scripted phone session. Tests seed
 * the test server's favourites, users and sales directly, then open a screen and check the screen
 * dump and the logged requests, so each screen is shown reading what the server holds when it
 * opens. Paging, empty lists, a lost connection, the help pager's transformer and the settings'
 * effects on app state are checked along the way.
 */
using System.IO;
using System.Linq;
using DealsServer;
using Xunit;

namespace Tests
{
	/// <summary>The side menu's screens (favourites, help, settings, points, history) and the about page.</summary>
	public class ScreensTests
	{
		/// <summary>
		/// Types the given credentials, the seeded user's by default, and taps login.
		/// </summary>
		static AppSession LoggedIn (string email = "jan.kowalski@example.pl", string password = "haslo123")
		{
			var s = new AppSession ();
			s.Do ("type editTextLogin " + email, "type editTextPassword " + password, "tap buttonLogin");
			return s;
		}

		/// <summary>
		/// Adds favourites for offers 1 to count, all owned by user 1, straight on the server; zero
		/// adds none.
		/// </summary>
		static void Favourites (AppSession s, int count)
		{
			for (int i = 1; i <= count; i++)
				s.Server.Favourites.Add (new Favourite { OFFER = i, USER = 1 });
		}

		/// <summary>
		/// Counts requests for the favourites list, to show when one was or was not sent.
		/// </summary>
		static int FavRequests (AppSession s) => s.Server.Requests.Count (r => r.Contains ("fav_offers.ashx"));

		[Fact]
		public void FavouritesComeFromTheServerAndATapOpensTheOffer ()
		{
			using (var s = LoggedIn ()) {
				// Seeded before the screen is opened, since opening it is what fetches the list.
				Favourites (s, 2);
				var favs = s.Do ("menu home", "item list 3");
				Assert.Contains ("== FavActivity: \"ULUBIONE OFERTY\"", favs);
				Assert.Contains ("list ListView 2 rows", favs);
				// Each row joins the place name and street with a bar.
				Assert.Contains ("textAddress TextView \"Bistro Pod Lipą | ul. Marszałkowska 84\"", favs);
				var offer = s.Do ("item list 0");
				Assert.Contains ("== OfferActivity", offer);
				Assert.Contains ("tbLocaleName TextView \"Bistro Pod Lipą\"", offer);
			}
		}

		[Fact]
		public void FavouritesLoadTheNextPageOnScrollUntilPages ()
		{
			using (var s = LoggedIn ()) {
				Favourites (s, 16);
				Assert.Contains ("list ListView 15 rows", s.Do ("menu home", "item list 3"));
				// Sixteen favourites: page 1 gives 15 rows, and one scroll fetches page 2 with the
				// last one.
				Assert.Contains ("list ListView 16 rows", s.Do ("scroll list"));
				s.Do ("scroll list");
				// A further scroll sends no third request.
				Assert.Equal (2, FavRequests (s));
				Assert.Contains (s.Server.Requests, r => r.Contains ("page=2"));
			}
		}

		[Fact]
		public void NoFavouritesShowsTheInfoDialogAndNoConnectionTheRetryDialog ()
		{
			using (var s = LoggedIn ()) {
				var none = s.Do ("menu home", "item list 3");
				Assert.Contains ("tVContent TextView \"Nie masz jeszcze ulubionych ofert.\"", none);
				Assert.StartsWith ("== HomeActivity", s.Do ("dialog OK"));

				s.Do ("net off");
				var offline = s.Do ("item list 3");
				Assert.Contains ("tVTitle TextView \"Brak połączenia\"", offline);
				Assert.Contains ("btRight Button \"Ponów\"", offline);
				// The offline attempt sent no request, so the count is still the first one.
				Assert.Equal (1, FavRequests (s));
				// A favourite is added while offline, so the retry shows it.
				Favourites (s, 1);
				s.Do ("net wifi");
				Assert.Contains ("list ListView 1 rows", s.Do ("dialog Ponów"));
			}
		}

		[Fact]
		public void HelpShowsThreePagesWithTheDepthTransformerAndHomeOrBackCloseIt ()
		{
			using (var s = LoggedIn ()) {
				var first = s.Do ("menu home", "item list 0");
				Assert.Contains ("== HelpActivity: \"PRZEWODNIK\"", first);
				Assert.Contains ("image ImageView image help_1", first);
				Assert.Contains ("indicator CirclePageIndicator \"●○○\"", first);
				var second = s.Do ("page vp_main 1");
				Assert.Contains ("text TextView \"W zakładce Kategorie znajdziesz miejsca w pobliżu.\"", second);
				Assert.Contains ("image ImageView image help_2", second);
				Assert.Contains ("indicator CirclePageIndicator \"○●○\"", second);
				// Page 2's view is read from the adapter: while page 1 is shown the transformer
				// leaves it transparent at three quarters scale, and it turns opaque once shown.
				var next = ((dorleza.HelpActivity)s.Phone.Top).mAdapter.GetItem (2).View;
				Assert.Equal (0f, next.Alpha);
				Assert.Equal (0.75f, next.ScaleX);
				var third = s.Do ("page vp_main 2");
				Assert.Contains ("image ImageView image help_3", third);
				Assert.Equal (1f, next.Alpha);

				// Home closes help, and so does back after reopening it.
				Assert.StartsWith ("== HomeActivity", s.Do ("menu home"));
				s.Do ("menu home", "item list 0");
				Assert.StartsWith ("== HomeActivity", s.Do ("back"));
			}
		}

		[Fact]
		public void AboutShowsTheServersPageForTheManifestsVersion ()
		{
			using (var s = new AppSession ()) {
				var about = s.Do ("start AboutActivity");
				// The page URL carries version 1.0, and it loads with no dialog while nobody is
				// logged in.
				Assert.Contains ("webview WebView http://api.deals.example/get/html/about.aspx?version=1.0 \"Dorleza\\n\\nWersja aplikacji: 1.0", about);
				Assert.DoesNotContain ("-- dialog", about);
			}
		}

		[Fact]
		public void SettingsStoreWifiOnlyClearTheImageCacheAndLogOut ()
		{
			using (var s = LoggedIn ()) {
				Assert.Contains ("p_wifi CheckBoxPreference \"Obrazy tylko przez Wi-Fi\" [ ]", s.Do ("menu home", "item list 1"));
				Assert.Contains ("[x]", s.Do ("tap p_wifi"));
				Assert.True (dorleza.App.WIFI_ONLY (s.Phone.App));

				var cache = Path.Combine (s.Phone.DataDir, "cache", "uil-images");
				// The folder holds files before clearing and none after.
				Assert.NotEmpty (Directory.GetFiles (cache));
				Assert.Contains ("toast: PAMIĘĆ OBRAZÓW ZOSTAŁA WYCZYSZCZONA", s.Do ("tap p_clear_cache"));
				Assert.Empty (Directory.GetFiles (cache));

				// Logging out opens the login screen, removes home from the activities and clears
				// the logged-in flag.
				Assert.StartsWith ("== LoginActivity", s.Do ("tap p_logout"));
				Assert.DoesNotContain (s.Phone.Activities, a => a is dorleza.HomeActivity);
				Assert.False (dorleza.App.IS_LOGGED (s.Phone.App));
			}
		}

		[Fact]
		public void LoyaltyShowsTheLoggedInUsersNameAndPoints ()
		{
			using (var s = LoggedIn ()) {
				var jan = s.Do ("menu home", "item list 2");
				Assert.Contains ("tvLoyaltyName TextView \"Jan Kowalski\"", jan);
				Assert.Contains ("tvLoyaltyPoints TextView \"120 pkt\"", jan);

				s.Server.Users.Add (new User { ID = 2, EMAIL = "anna@example.pl", PASSWORD = "anna1", NAME = "Anna Nowak", PTS = 35 });
				// Back to home, log out from settings, then log in as the second user added above.
				s.Do ("back", "item list 1", "tap p_logout", "type editTextLogin anna@example.pl", "type editTextPassword anna1", "tap buttonLogin");
				var anna = s.Do ("menu home", "item list 2");
				// The loyalty screen shows the new user's values, none kept from the first login.
				Assert.Contains ("tvLoyaltyName TextView \"Anna Nowak\"", anna);
				Assert.Contains ("tvLoyaltyPoints TextView \"35 pkt\"", anna);
			}
		}

		[Fact]
		public void HistoryShowsTheUsersSalesFromTheServerOrTheNoHistoryText ()
		{
			using (var s = LoggedIn ()) {
				var none = s.Do ("menu home", "item list 4");
				Assert.Contains ("no_history TextView \"Brak historii zakupów\"", none);

				s.Server.Sales.Add (new Sale { ID = 1, OFFER = 2, USER = 1, BILL = 45.5m, DATE = new System.DateTime (2024, 5, 6, 12, 30, 0) });
				// A sale with only ANONYMOUSE_USER set is not the logged-in user's, so one row is
				// listed.
				s.Server.Sales.Add (new Sale { ID = 2, OFFER = 3, ANONYMOUSE_USER = "someone" });
				var one = s.Do ("back", "item list 4");
				Assert.Contains ("list ListView 1 rows", one);
				Assert.Contains ("tvHistoryName TextView \"Rabat 15% na cały rachunek\"", one);
				// Date as day.month.year hours:minutes, bill with a decimal comma and PLN.
				Assert.Contains ("tvHistoryDate TextView \"06.05.2024 12:30\"", one);
				Assert.Contains ("tvHistoryBill TextView \"45,50 PLN\"", one);
				Assert.DoesNotContain ("no_history", one);
			}
		}
	}
}
