/*
 * Drives the offer screen through a scripted phone session: opening offers from the lists, from a
 * notification or by a direct start, then the call, share, favourite, compass, map and gallery
 * actions, and the bill-then-QR flow that records a sale. Assertions read both the screen dump and
 * the test server's stored favourites, sales, push devices and request log. Most tests start
 * logged in; the refused sale and the alarm test use a session where nobody has logged in. Failure
 * cases stop the server and restart it on its own port so a retry can be checked.
 */
using System.Linq;
using Xunit;

namespace Tests
{
	/// <summary>The offer screen, its actions, using an offer, push notifications.</summary>
	public class OfferTests
	{
		// Jan logs in; the promotions list shows offer 1 first (BCR, QR "DORLEZA-1").
		static AppSession LoggedIn ()
		{
			var s = new AppSession ();
			s.Do ("type editTextLogin jan.kowalski@example.pl", "type editTextPassword haslo123", "tap buttonLogin");
			return s;
		}

		[Fact]
		public void OfferScreenShowsTheOfferAndHidesWhatItLacks ()
		{
			using (var s = LoggedIn ()) {
				// Row 0 of the promotions list opens offer 1.
				var offer = s.Do ("item list 0");
				Assert.Contains ("tbOfferName TextView \"Drugie danie gratis\"", offer);
				Assert.Contains ("tbPercent TextView \"-50%\"", offer);
				Assert.Contains ("tbPrice TextView \"29,00 PLN\"", offer);
				Assert.Contains ("tbOldPrice TextView \"58,00 PLN\" struck", offer);
				Assert.Contains ("tbLocaleAddress TextView \"ul. Nowy Świat 12\"", offer);
				Assert.Contains ("tbDesc TextView \"Zamów dwa dania główne, drugie dostaniesz za darmo.\\n\\nOferta ważna od poniedziałku do czwartku.\"", offer);
				Assert.Contains ("tbTerms TextView \"Jedna oferta na rachunek.\\n\\nNie łączy się z innymi promocjami.\"", offer);
				// The static map is centred on the place's coordinates at zoom 15, the same point
				// the map screen uses below.
				Assert.Contains ("googleMap2 ImageView image http://maps.googleapis.com/maps/api/staticmap?sensor=false&zoom=15&size=320x160&markers=52.2335,21.019&scale=2", offer);
				Assert.Contains ("ImageView image http://cdn.offers-app.example/locales/1-list.jpg", offer);
				// a place's offer without price, discount, terms or phone, from the category tab
				var bare = s.Do ("back", "location 52.2270 21.0160", "page HomePager 1", "item list 0");
				Assert.Contains ("tbOfferName TextView \"Deser gratis do zamówienia\"", bare);
				// Fields the offer lacks are absent from the dump altogether, not shown empty.
				foreach (var hidden in new [] { "priceContainer", "discountContainer", "termsContainer", "ic_phone" })
					Assert.DoesNotContain (hidden, bare);
			}
		}

		[Fact]
		public void OfferActionsCallShareFavouriteAndOpenCompassMapAndGallery ()
		{
			using (var s = LoggedIn ()) {
				// The location is set so the compass has a point to measure from.
				s.Do ("location 52.2297 21.0122", "item list 0");
				Assert.Contains ("intent: android.intent.action.DIAL tel:22 555 01 01", s.Do ("tap ic_phone"));
				Assert.Contains ("chooser \"Podziel się ofertą\"", s.Do ("menu share_offer"));
				// The add action is the menu item offer_fav_off; once added, the menu swaps to
				// offer_fav_on with the remove label.
				var on = s.Do ("menu offer_fav_off");
				Assert.Contains ("toast: OFERTA ZOSTAŁA DODANA DO ULUBIONYCH", on);
				Assert.Contains ("offer_fav_on \"Usuń z ulubionych\"", on);
				// The favourite is stored on the server for offer 1 and user 1, and removing it
				// deletes that row.
				Assert.Contains (s.Server.Favourites, f => f.OFFER == 1 && f.USER == 1);
				var off = s.Do ("menu offer_fav_on");
				Assert.Contains ("toast: OFERTA ZOSTAŁA USUNIĘTA Z ULUBIONYCH", off);
				Assert.Contains ("offer_fav_off \"Dodaj do ulubionych\"", off);
				Assert.Empty (s.Server.Favourites);
				var compass = s.Do ("menu offer_navigate");
				// From the set location to the place is about 423 m north and 463 m east, which
				// gives 627 m at a bearing of 48°, between north and east.
				Assert.Contains ("tvDistance TextView \"Odległość: 627 m\"", compass);
				Assert.Contains ("tvDirection TextView \"Kierunek: północny wschód (48°)\"", compass);
				var map = s.Do ("back", "tap locationContainer");
				Assert.Contains ("map MapView \"camera lat/lng: (52.2335,21.019) zoom 15; marker Pierogarnia Babci Zosi lat/lng: (52.2335,21.019) (ul. Nowy Świat 12)\"", map);
				var gallery = s.Do ("back", "tap galleryContainer");
				// Two gallery pages: the offer's big image first, then the place's.
				Assert.Contains ("galleryPager ViewPager 2 pages, [0] shown", gallery);
				Assert.Contains ("ImageView image http://cdn.offers-app.example/offers/1-big.jpg", gallery);
				Assert.Contains ("ImageView image http://cdn.offers-app.example/locales/1-big.jpg", s.Do ("page galleryPager 1"));
			}
		}

		[Fact]
		public void GetOfferTakesTheBillThenTheOffersQrAndRecordsTheSale ()
		{
			using (var s = LoggedIn ()) {
				s.Do ("item list 0", "tap btGetOffer");
				Assert.Contains ("bcr_value EditText \"120,50 zł\"", s.Do ("type bcr_value 120,50"));
				var scanner = s.Do ("dialog Dalej");
				Assert.Contains ("txtTitle TextView \"120,50 zł\"", scanner);
				Assert.Contains ("txtSubTitle TextView \"Drugie danie gratis\"", scanner);
				var done = s.Do ("scan DORLEZA-1");
				Assert.Contains ("tbmsgtitle TextView \"Gratulacje\"", done);
				var sale = Assert.Single (s.Server.Sales);
				// The stored sale carries offer 1, user 1 and the bill as 120.50, sent as a GET
				// with MTHD=SALE_INSERT.
				Assert.Equal ((1L, 1, 120.50m), (sale.OFFER, sale.USER.Value, sale.BILL.Value));
				Assert.Contains (s.Server.Requests, r => r.StartsWith ("GET https://api.offers-app.example/") && r.Contains ("MTHD=SALE_INSERT"));
			}
		}

		[Fact]
		public void PushRegistersTheDeviceAndItsNotificationOpensTheOffer ()
		{
			using (var s = LoggedIn ()) {
				// Logging in alone registers exactly one push device, owned by user 1.
				var device = Assert.Single (s.Server.PushDevices);
				Assert.Equal (1, device.USER);
				// A type 1 push posts notification 1, titled from PERCENT, with NAME, ADDRESS and
				// IMG filled into it.
				var posted = s.Do ("push TYPE=1 ID=3 NAME=Lunch dnia ADDRESS=ul. Wybrzeże Kościuszkowskie 31 PERCENT=20 IMG=offers/3-big.jpg");
				Assert.Contains ("notification 1: Nowa oferta: 20% taniej [title=Lunch dnia, caption=ul. Wybrzeże Kościuszkowskie 31, image=http://cdn.dealsapp.example/offers/3-big.jpg]", posted);
				// Opening the notification fetches the offer by its ID and removes the
				// notification.
				var offer = s.Do ("notification 1");
				Assert.Contains ("== OfferActivity", offer);
				Assert.Contains ("tbOfferName TextView \"Lunch dnia\"", offer);
				Assert.Contains (s.Server.Requests, r => r.Contains ("MTHD=OFFERS_BY_ID&ID=3"));
				Assert.Empty (s.Phone.Notifications);
			}
		}

		[Fact]
		public void OfferFromPushActivityLoadsTheOfferById ()
		{
			using (var s = LoggedIn ()) {
				// The ID arrives as a start extra and is fetched from item.ashx; this screen uses
				// its own view ids.
				var offer = s.Do ("start OfferFromPushActivity ID=1");
				Assert.Contains ("textView1 TextView \"Drugie danie gratis\"", offer);
				Assert.Contains ("tbOldPrice TextView \"58,00 PLN\" struck", offer);
				Assert.Contains ("textView3 TextView \"Pierogarnia Babci Zosi\"", offer);
				Assert.Contains (s.Server.Requests, r => r.EndsWith ("api.dealsapp.example/get/item.ashx?ID=1"));
			}
		}

		[Fact]
		public void SaleOfferAsyncRecordsTheSaleAndShowsTheServersAnswer ()
		{
			using (var s = LoggedIn ()) {
				// The task is built directly and run on the phone's looper with the top activity;
				// the final assertion ties its arguments to offer 2, user 1 and a bill of 45,50.
				s.Phone.Looper.Invoke (() => new dorleza.SaleOfferAsync (s.Phone.Top, new dorleza.SaleOfferService ()).Execute ("2", "", "1", "45,50"));
				var shown = s.Do ("screen");
				Assert.Contains ("tbHeader TextView \"Właśnie skorzystałeś z oferty\"", shown);
				Assert.Contains ("tbContent TextView \"Rabat 15% na cały rachunek: +10 pkt\"", shown);
				Assert.Contains (s.Server.Requests, r => r.StartsWith ("GET https://api.deals.example/get/user/insert_sale.ashx"));
				var sale = Assert.Single (s.Server.Sales);
				Assert.Equal ((2L, 1, 45.50m), (sale.OFFER, sale.USER.Value, sale.BILL.Value));
			}
		}

		[Fact]
		public void OnlyTheOffersOwnQrRecordsASale ()
		{
			using (var s = LoggedIn ()) {
				s.Do ("item list 0");
				// Another offer's QR is rejected.
				var wrong = s.Do ("tap btGetOffer", "type bcr_value 10", "dialog Dalej", "scan DORLEZA-2");
				Assert.Contains ("tbmsg TextView \"Niepoprawny kod QR\"", wrong);
				// A cancelled scan shows the cancel title; neither attempt stored a sale.
				var cancel = s.Do ("dialog OK", "tap btGetOffer", "type bcr_value 10", "dialog Dalej", "scan cancel");
				Assert.Contains ("tbmsgtitle TextView \"ANULOWANIE\"", cancel);
				Assert.Empty (s.Server.Sales);
			}
			// nobody is logged in: the server refuses the sale and the app offers Ponów
			using (var s = new AppSession ()) {
				// The offer is opened straight from its long ID extra instead of from a list.
				var failed = s.Do ("start OfferActivity --el ID 3", "tap btGetOffer", "scan DORLEZA-3");
				Assert.Contains ("tbmsgtitle TextView \"Wystąpił problem\"", failed);
				Assert.Contains ("btOk Button \"Ponów\"", failed);
				Assert.Empty (s.Server.Sales);
			}
		}

		[Fact]
		public void BillAmountIsReadInPolishFormatAndAShortOneGoesNoFurther ()
		{
			using (var s = LoggedIn ()) {
				s.Do ("item list 0", "tap btGetOffer");
				// Clearing the field after typing 12 leaves it empty.
				Assert.Contains ("bcr_value EditText \"\"", s.Do ("type bcr_value 12", "type bcr_value "));
				// An empty amount does not open the scanner.
				Assert.DoesNotContain ("ZxingActivity", s.Do ("dialog Dalej"));
				// Six digits typed without a comma read as 1 234,56 zł, with a no-break space
				// between thousands, and the sale below stores 1234.56.
				Assert.Contains ("bcr_value EditText \"1\u00a0234,56 zł\"", s.Do ("tap btGetOffer", "type bcr_value 123456"));
				s.Do ("dialog Dalej", "scan DORLEZA-1");
				Assert.Equal (1234.56m, Assert.Single (s.Server.Sales).BILL);
			}
		}

		[Fact]
		public void FavouriteFollowsTheOfferInEveryList ()
		{
			using (var s = LoggedIn ()) {
				// set from the promotions tab, then seen on the places tab and the promotions tab without a new download
				s.Do ("location 52.2335 21.0190", "page HomePager 1", "page HomePager 0", "item list 0", "menu offer_fav_off", "back");
				// Requests so far; the count must not grow while the mark is seen in the other
				// lists.
				int downloads = s.Server.Requests.Count (r => r.Contains ("items.ashx"));
				Assert.Contains ("offer_fav_on", s.Do ("page HomePager 1", "item list 0"));
				Assert.Contains ("offer_fav_on", s.Do ("back", "page HomePager 0", "item list 0"));
				// removed on the favourites screen, seen there again
				s.Do ("back", "menu home", "item list 3", "item list 0", "menu offer_fav_on", "back");
				Assert.Contains ("offer_fav_off", s.Do ("item list 0"));
				Assert.Equal (downloads, s.Server.Requests.Count (r => r.Contains ("items.ashx")));
			}
		}

		[Fact]
		public void FailedRequestsOnTheOfferScreensOfferARetry ()
		{
			using (var s = LoggedIn ()) {
				s.Do ("item list 0");
				s.Server.Stop ();
				// With the server down the favourite action offers Ponów on btOk, and tapping it
				// after a restart repeats the request.
				Assert.Contains ("btOk Button \"Ponów\"", s.Do ("menu offer_fav_off"));
				s.Server.Start (s.Server.Port);
				Assert.Contains ("toast: OFERTA ZOSTAŁA DODANA DO ULUBIONYCH", s.Do ("tap btOk"));
				s.Server.Stop ();
				var sale = s.Do ("tap btGetOffer", "type bcr_value 10", "dialog Dalej", "scan DORLEZA-1");
				Assert.Contains ("tbmsgtitle TextView \"Wystąpił problem\"", sale);
				s.Server.Start (s.Server.Port);
				Assert.Contains ("tbmsgtitle TextView \"Gratulacje\"", s.Do ("tap btOk"));
				// Only the retried attempt stored a sale.
				Assert.Single (s.Server.Sales);
				s.Server.Stop ();
				// Opening an offer while the server is down shows the not-found message, which
				// btLeft dismisses.
				Assert.Contains ("tbmsgtitle TextView \"Nie znaleziono oferty\"", s.Do ("back", "start OfferActivity --el ID 1"));
				var push = s.Do ("tap btLeft", "start OfferFromPushActivity ID=1");
				Assert.Contains ("Nie udało się pobrać oferty. Spróbować ponownie?", push);
				// After Anuluj, tapping the location and sharing leave this screen in front.
				Assert.StartsWith ("== OfferFromPushActivity", s.Do ("dialog Anuluj", "tap locationContainer", "menu m_share", "screen"));
			}
		}

		[Fact]
		public void UnknownOfferFromANotificationShowsNotFound ()
		{
			using (var s = LoggedIn ()) {
				// ID 999 has no offer, so opening its notification shows not found and btLeft
				// returns home.
				var shown = s.Do ("push TYPE=1 ID=999 NAME=Nic ADDRESS=Nigdzie PERCENT=5 IMG=offers/1-big.jpg", "notification 1");
				Assert.Contains ("tbmsgtitle TextView \"Nie znaleziono oferty\"", shown);
				Assert.Contains ("== HomeActivity", s.Do ("tap btLeft"));
			}
		}

		[Fact]
		public void PushOfAnotherTypeSetsTheAlarmOnlyWhenNoneIsSet ()
		{
			using (var s = new AppSession ()) {
				s.Do ("push TYPE=2");
				var alarm = Assert.Single (s.Phone.Alarms);
				// One alarm, repeating every hour, given in milliseconds.
				Assert.Equal (60 * 60 * 1000, alarm.interval);
				s.Do ("type editTextLogin jan.kowalski@example.pl", "type editTextPassword haslo123", "tap buttonLogin", "push TYPE=2");
				// A second type 2 push after login leaves the single alarm at its first trigger
				// time.
				Assert.Equal (alarm.at, Assert.Single (s.Phone.Alarms).at);
			}
		}
	}
}
