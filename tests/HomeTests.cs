// The home screen's promotions, places by category and side menu; then the rules they
// rest on: paging stops at PAGES, the wait for a location resumes the asked mode, no connection.
using System.Linq;
using DeviceEngine;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Each test logs in on a fresh session, drives it with text commands and checks the screen's
	/// text dump and the requests the test server has logged.
	/// </summary>
	public class HomeTests
	{
		const string Warsaw = "location 52.2297 21.0122";

		static AppSession LoggedIn ()
		{
			var s = new AppSession ();
			s.Do ("type editTextLogin jan.kowalski@example.pl", "type editTextPassword haslo123", "tap buttonLogin");
			return s;
		}

		/// <summary>
		/// Counts logged items.ashx requests of one mode; the tests use mode 0 for the promotions
		/// tab and mode 1 for the category tab.
		/// </summary>
		static int Asked (AppSession s, string mode) => s.Server.Requests.Count (r => r.Contains ("items.ashx?mode=" + mode));

		[Fact]
		public void PromotionsShowTheirRowsAndReloadOnAPullAndOnAnotherCityWhichIsStored ()
		{
			using (var s = LoggedIn ()) {
				var home = s.Screen ();
				Assert.Contains ("HomePagerIndicator TabPageIndicator \"[Promocje] Kategorie\"", home);
				Assert.Contains ("list ListView " + s.Server.Offers.Count (o => o.PROMO) + " rows", home);
				Assert.Contains ("tbAddress TextView \"Pierogarnia Babci Zosi | ul. Nowy Świat 12\"", home);
				s.Do ("pull list");
				// Two: the load made at login plus the one the pull started.
				Assert.Equal (2, Asked (s, "0"));
				var krakow = s.Do ("tap btSelectCity", "menu cityitem_krakow");
				Assert.Contains ("btSelectCity Button \"KRAKÓW\"", krakow);
				// Choosing another city reloads promotions once more, making three.
				Assert.Equal (3, Asked (s, "0"));
				// The city surviving a restart shows the choice was stored.
				s.Restart ();
				Assert.Contains ("btSelectCity Button \"KRAKÓW\"", s.Do ("screen"));
			}
		}

		[Fact]
		public void CategoriesWaitForALocationThenLoadMorePagesFilterAndRefresh ()
		{
			using (var s = LoggedIn ()) {
				// Before any location arrives the category tab shows only the waiting text.
				Assert.Contains ("tvContent TextView \"Oczekiwanie na określenie lokalizacji\"", s.Do ("page HomePager 1"));
				var near = s.Do (Warsaw);
				Assert.DoesNotContain ("-- dialog", near);
				Assert.Contains ("list ListView 15 rows", near);
				// One scroll fetches the rest, so every offer appears.
				Assert.Contains ("list ListView " + s.Server.Offers.Count + " rows", s.Do ("scroll list"));
				// Spinner index 2 is the category whose offers have CAT 2; no other category's
				// rows remain.
				var cafes = s.Do ("select spinnerCategory 2");
				Assert.Contains ("spinnerCategory Spinner \"Kawiarnie\"", cafes);
				Assert.Contains ("list ListView " + s.Server.Offers.Count (o => o.CAT == 2) + " rows", cafes);
				Assert.DoesNotContain ("\"Restauracje\"", cafes);
				int asked = Asked (s, "1");
				s.Do ("pull list");
				Assert.Equal (asked + 1, Asked (s, "1"));
				// The pull starts again at page 1 with 15 items and keeps the CAT filter.
				Assert.EndsWith ("page=1&items=15&CAT=2", s.Server.Requests.Last (r => r.Contains ("mode=1")));
			}
		}

		[Fact]
		public void TheHomeButtonTogglesTheSideMenuWhoseEntriesOpenTheirScreens ()
		{
			using (var s = LoggedIn ()) {
				var menu = s.Do ("menu home");
				Assert.Contains ("tbLogin TextView \"Jan Kowalski\"", menu);
				Assert.Contains ("tbPoints TextView \"120 pkt\"", menu);
				// Side-menu rows 0 to 4 in order; each opens its screen and leaving it returns
				// home.
				var screens = new [] { "HelpActivity", "SettingsPreferenceActivity", "LoyaltyActivity", "FavActivity", "SaleHistoryActivity" };
				for (int row = 0; row < screens.Length; row++) {
					Assert.Contains ("== " + screens [row], s.Do ("item list " + row));
					// No favourites yet: that screen says so in a dialog whose OK closes it.
					Assert.Contains ("== HomeActivity", s.Do (screens [row] == "FavActivity" ? "dialog OK" : "back"));
				}
				Assert.DoesNotContain ("menuLayout", s.Do ("menu home"));
			}
		}

		[Fact]
		public void LoadingMoreStopsAtTheLastPageAndStartsAgainAfterAPull ()
		{
			using (var s = LoggedIn ()) {
				int restaurants = s.Server.Offers.Count (o => o.CAT == 1);
				// Between 16 and 30 rows means page one is full and page two holds the rest, e.g.
				// 20 gives 15 then 5.
				Assert.InRange (restaurants, 16, 30);
				s.Do (Warsaw, "page HomePager 1", "select spinnerCategory 1");
				Assert.Contains ("list ListView " + restaurants + " rows", s.Do ("scroll list"));
				int asked = Asked (s, "1");
				// Scrolling at the last page sends no further request.
				s.Do ("scroll list", "scroll list");
				Assert.Equal (asked, Asked (s, "1"));
				// A pull resets the list to the first page, and the next scroll fetches the second
				// page again.
				Assert.Contains ("list ListView 15 rows", s.Do ("pull list"));
				Assert.Contains ("list ListView " + restaurants + " rows", s.Do ("scroll list"));
			}
		}

		[Fact]
		public void APullWaitingForALocationIsThePullThatRunsWhenItComes ()
		{
			using (var s = LoggedIn ()) {
				// The tab's dialog is dismissed with Anuluj and the pull is made while no location
				// is known.
				s.Do ("page HomePager 1", "dialog Anuluj", "pull list");
				Assert.Contains ("Oczekiwanie na określenie lokalizacji", s.Screen ());
				Assert.Contains ("list ListView 15 rows", s.Do (Warsaw));
				// The resumed download was the pull: it has ended its refresh, so the list can be pulled again.
				int asked = Asked (s, "1");
				s.Do ("pull list");
				Assert.Equal (asked + 1, Asked (s, "1"));
			}
		}

		[Fact]
		public void WithoutAConnectionBothListsShowTheConnectionDialogAndRetry ()
		{
			using (var s = LoggedIn ()) {
				s.Restart ();
				// The network is cut after the restart and before the first screen is read, so the
				// promotions download finds no connection.
				s.Phone.Network = Network.Off;
				var promo = s.Do ("screen");
				Assert.Contains ("tvContent TextView \"Brak połączenia z internetem.\"", promo);
				Assert.Contains ("list ListView " + s.Server.Offers.Count (o => o.PROMO) + " rows", s.Do ("net wifi", "dialog Ponów"));
				// With a location known and the network off, the category tab gets the same dialog
				// and retry.
				var places = s.Do (Warsaw, "net off", "page HomePager 1");
				Assert.Contains ("tvContent TextView \"Brak połączenia z internetem.\"", places);
				Assert.Contains ("list ListView 15 rows", s.Do ("net wifi", "dialog Ponów"));
			}
		}

		[Fact]
		public void AFailedDownloadShowsTheErrorDialogAndRetries ()
		{
			using (var s = LoggedIn ()) {
				// Stopping the server before the restart makes the first promotions download fail.
				s.Server.Stop ();
				s.Restart ();
				Assert.Contains ("tvContent TextView \"Nie udało się pobrać danych.\"", s.Do ("screen"));
				// Restarting on the same port lets the retry reach the address the app already
				// uses.
				s.Server.Start (s.Server.Port);
				Assert.Contains ("list ListView " + s.Server.Offers.Count (o => o.PROMO) + " rows", s.Do ("dialog Ponów"));
			}
		}
	}
}
