/*
 * Shows one offer's detail screen and lets the user redeem it, share it, navigate to it or toggle
 * it as a favourite. The offer comes either as JSON in the "item" extra or, on the push path, as a
 * numeric "ID" that getOffer fetches from the server first; either way it ends up in the shared
 * field c, which SetData and nearly every handler read, so SetData may only run once c is set.
 * Redeeming goes from the button, through an optional bill-amount dialog (FinishPriceType), to the
 * QR scan in scanme and HandleScanResult; a matching code reaches InsertSale and sale_insert,
 * which report the sale and offer a retry on failure. Favourite changes go through AddToFav, which
 * also patches the cached lists held in App, and most user actions send an analytics event through
 * EasyTracker.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using System.Net.Http;
using System.IO;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Util;
using Android.Graphics;
using Android.Provider;
using Com.Nostra13.Universalimageloader.Core;
using Newtonsoft.Json;
using ZXing.Mobile;
using Android.Text;
using Java.Util;
using Java.Text;
using System.Net.Sockets;
using System.Xml.Linq;
using Android.Support.V4.View;
using Google.Analytics.Tracking;

namespace dorleza
{
	/// <summary>
	/// Portrait only; with Orientation listed in ConfigurationChanges, a rotation does not recreate
	/// the activity, so the fields below survive it.
	/// </summary>
	[Activity (Label = "", Theme="@style/Theme.Dorleza" ,ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation=Android.Content.PM.ScreenOrientation.Portrait)]
	public class OfferActivity : Activity
	{

		LinearLayout locationContainer;
		private MobileBarcodeScanner scanner;
		/// <summary>
		/// The offer being shown. It is null on the push path until getOffer deserializes the
		/// server response.
		/// </summary>
		private ApiItem c;
		private View zxingOverlay;
		/// <summary>
		/// Assigned in OnCreateOptionsMenu. At most one of the pair is visible at a time, and the
		/// visible one tells whether the offer is a favourite.
		/// </summary>
		private IMenuItem menu_fav_on, menu_fav_off;
		/// <summary>
		/// Bill amount parsed in FinishPriceType. InsertSale sends it only when c.BCR is set.
		/// </summary>
		Decimal _price_bill;

		/// <summary>
		/// imgsize is the side of each square gallery thumbnail; g_width and g_height are the
		/// static map's size in pixels.
		/// </summary>
		int imgsize, g_width, g_height;
		ProgressDialog progressDialog;
		ImageView imgMain;
		Button btGetOffer;
		TextView tbPriceTite, tbOfferName;
		ImageView ic_phone;
		TextView tbDescTitle, tbPrice, tbOldPrice, tbLocaleName, tbLocaleAddress;
		LinearLayout priceContainer, discountContainer;
		TextView tbPercent;
		ImageView googleMap2;
		TextView tbDesc, tbTerms, tbTermsTitle;
		LinearLayout termsContainer;
		LinearLayout galleryContainer, mainlayout;
		/// <summary>
		/// Filled only from the "ID" extra on the push path and reused by getOffer and its retry
		/// dialog.
		/// </summary>
		private long _OFFER_ID;
		/// <summary>
		/// True when the activity started from an ID alone. It decides whether data is fetched, and
		/// whether Up and Back go to HomeActivity instead of the previous screen.
		/// </summary>
		private bool _FROM_PUSH = false;

		protected override void OnCreate (Bundle bundle)
		{

			base.OnCreate (bundle);

			// "item" takes precedence; when both extras are present the ID is ignored.
			if (Intent.Extras != null && Intent.HasExtra ("item")) {
				c = JsonConvert.DeserializeObject<ApiItem> (Intent.GetStringExtra ("item"));
				Log.Info ("BENGAAPP", "item z extras");
				_FROM_PUSH = false;
			} else if (Intent.Extras != null && Intent.HasExtra ("ID")) {
				_FROM_PUSH = true;
				// The -1 default cannot be hit here, because HasExtra was checked first.
				_OFFER_ID = Intent.GetLongExtra ("ID", -1);
			} else {
				// With neither extra there is nothing to show; returning before SetContentView
				// means no view lookups run.
				Finish ();
				return;
			}

			SetContentView (Resource.Layout.Offer);
			mainlayout = FindViewById<LinearLayout> (Resource.Id.mainlayout);
			scanner = new MobileBarcodeScanner (this);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			// The header image keeps an 870:420 aspect ratio at full screen width.
			int infoViewH = 420;
			int infoViewW = 870;

			int widthPixels = this.Resources.DisplayMetrics.WidthPixels;
			// Integer maths; e.g. a 1080 px wide screen gives 1080 * 420 / 870 = 521 px.
			int imgHeight = widthPixels * infoViewH / infoViewW;

			imgMain = FindViewById<ImageView> (Resource.Id.imgViewImage2);
			imgMain.LayoutParameters.Width = widthPixels;
			imgMain.LayoutParameters.Height = imgHeight;

			btGetOffer = FindViewById<Button> (Resource.Id.btGetOffer);
			btGetOffer.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);

			tbOfferName = FindViewById<TextView> (Resource.Id.tbOfferName);
			tbOfferName.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);

			priceContainer = FindViewById<LinearLayout> (Resource.Id.priceContainer);

			ic_phone = FindViewById<ImageView> (Resource.Id.ic_phone);

			tbDescTitle = FindViewById<TextView> (Resource.Id.tbDescTitle);
			tbDescTitle.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
		
			tbPrice = FindViewById<TextView> (Resource.Id.tbPrice);
			tbPrice.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);

			tbOldPrice = FindViewById<TextView> (Resource.Id.tbOldPrice);
			tbOldPrice.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);

			tbLocaleName = FindViewById<TextView> (Resource.Id.tbLocaleName);
			tbLocaleName.SetTypeface(App.GetFontNormal(this), TypefaceStyle.Normal);

			tbLocaleAddress = FindViewById<TextView> (Resource.Id.tbLocaleAddress);
			tbLocaleAddress.SetTypeface(App.GetFontNormal(this), TypefaceStyle.Normal);

			discountContainer = FindViewById<LinearLayout> (Resource.Id.discountContainer);
			tbPercent = FindViewById<TextView> (Resource.Id.tbPercent);
			tbPercent.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);

			// The map is the screen width minus 40 dp, and half as tall; e.g. 1080 px at density 3
			// gives 1080 - 120 = 960 by 480 px.
			g_width = this.Resources.DisplayMetrics.WidthPixels - (int)(40 * this.Resources.DisplayMetrics.Density);
			g_height = g_width / 2;        
			googleMap2 = FindViewById<ImageView> (Resource.Id.googleMap2);
			googleMap2.LayoutParameters.Width = g_width;
			googleMap2.LayoutParameters.Height = g_height;

			locationContainer = FindViewById<LinearLayout> (Resource.Id.locationContainer);

			tbDesc = FindViewById<TextView> (Resource.Id.tbDesc);
			tbDesc.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);
			tbTerms = FindViewById<TextView> (Resource.Id.tbTerms);
			tbTermsTitle = FindViewById<TextView> (Resource.Id.tbTermsTitle);

			// Three thumbnails per row after 20 dp of margins; e.g. (1080 - 60) / 3 = 340 px.
			imgsize = (this.Resources.DisplayMetrics.WidthPixels - (int)(20 *  this.Resources.DisplayMetrics.Density)) / 3;
			galleryContainer = FindViewById<LinearLayout> (Resource.Id.galleryContainer);

			// On the push path the layout stays invisible until getOffer has loaded c and called
			// SetData.
			if (!_FROM_PUSH) {
				SetData ();
			} else {
				mainlayout.Visibility = ViewStates.Invisible;
				getOffer (_OFFER_ID);
			}



		}

		/// <summary>
		/// Copies every field of c into the views, hides the sections whose data is missing, and
		/// wires the phone, gallery and redeem handlers. It needs c to be non-null.
		/// </summary>
		void SetData ()
		{

			string path = "http://cdn.offers-app.example/";

			string url = string.Empty;

			// IMG_T selects the folder: "O" for offer images, "L" for locale images.
			if (c.IMG.HasValue) {

				if (c.IMG_T == "O") {
					url = string.Format ("{0}{1}/{2}-big.jpg", path, "offers", c.IMG.Value.ToString ());
				} else if (c.IMG_T == "L") {
					url = string.Format ("{0}{1}/{2}-big.jpg", path, "locales", c.IMG.Value.ToString ());
				}

			    ImageLoader.Instance.DisplayImage(url, imgMain);
			} else {
				imgMain.Visibility = ViewStates.Gone;
			}

			tbOfferName.Text = c.NAME;
			// The phone icon is hidden further down when c.PHONE is empty, so this handler is then
			// unreachable.
			ic_phone.Click += Call;

			if (c.PRICE.HasValue) {
				tbPrice.Text = c.PRICE.Value.ToString () + " PLN";
			} else {
				tbPrice.Visibility = ViewStates.Gone;
			}

			if (c.O_PRICE.HasValue) {
				tbOldPrice.Text = c.O_PRICE.Value.ToString () + " PLN";
				// Adds strike-through to the existing paint flags rather than replacing them.
				tbOldPrice.PaintFlags = tbOldPrice.PaintFlags | PaintFlags.StrikeThruText;
			} else {
				tbOldPrice.Visibility = ViewStates.Gone;
			}

			// The whole price row is hidden only when both prices are missing; a single missing
			// price hides just its own label.
			if (!c.O_PRICE.HasValue && !c.PRICE.HasValue) {
				priceContainer.Visibility = ViewStates.Gone;
			}

			tbLocaleName.Text = c.L_NAME;
			tbLocaleAddress.Text = c.ADDR;

			// Shown only for a positive discount; e.g. 30 becomes "-30%", while 0 or null hides
			// the badge.
			if (c.DISCOUNT.HasValue && c.DISCOUNT.Value > 0) {
				tbPercent.Text = "-" + c.DISCOUNT.Value.ToString () + "%";
			} else {
				discountContainer.Visibility = ViewStates.Gone;
			}

			tbDesc.TextFormatted = HTMLText.TRIM (Android.Text.Html.FromHtml (c.DESC));
			// The map size is passed in dp with scale 2; e.g. 960 x 480 px at density 3 requests
			// size=320x160.
			string googleMapsurl = GoogleMapUrl (c.LAT, c.LNG, (int)(g_width / this.Resources.DisplayMetrics.Density), (int)(g_height / this.Resources.DisplayMetrics.Density), 2);
			ImageLoader.Instance.DisplayImage (googleMapsurl, googleMap2);

			if (!string.IsNullOrEmpty (c.TERMS)) {
				tbTermsTitle.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
				tbTerms.TextFormatted = HTMLText.TRIM (Android.Text.Html.FromHtml (c.TERMS));
				tbTerms.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);
			} else {
				tbTermsTitle.Visibility = ViewStates.Gone;
				tbTerms.Visibility = ViewStates.Gone;
				// termsContainer is looked up only on this branch, because only this branch uses
				// it.
				termsContainer = FindViewById<LinearLayout> (Resource.Id.termsContainer);
				termsContainer.Visibility = ViewStates.Gone;
			}

			if (String.IsNullOrEmpty (c.PHONE))
				ic_phone.Visibility = ViewStates.Gone;


			// Tapping anywhere in the gallery strip opens GalleryActivity with the full GAL list.
			if (c.GAL != null) {

				galleryContainer.Click += delegate {
					
					Intent intent = new Intent (this, typeof(GalleryActivity));
					intent.PutExtra ("gal", c.GAL);
					StartActivity (intent);
					OverridePendingTransition (Resource.Animation.abc_slide_in_bottom, Resource.Animation.abc_slide_out_top);
				};

				foreach (string img in c.GAL) {
					ImageView imgview = new ImageView (this);
					string gal_item;

					// A name containing "O" goes to the offers folder and any other name to
					// locales. The last two characters are dropped before "-list.jpg" is appended;
					// e.g. "4711-O" becomes ".../offers/4711-list.jpg".
					if (img.Contains ("O")) {
						gal_item = "http://cdn.offers-app.example/offers/" + img.Remove (img.Length - 2) + "-list.jpg";
					} else {
						gal_item = "http://cdn.offers-app.example/locales/" + img.Remove (img.Length - 2) + "-list.jpg";
					}

					// The view is added first because a fresh ImageView has no LayoutParameters
					// until a parent assigns them, so setting Width and Height before AddView
					// would fail.
					galleryContainer.AddView (imgview);
					imgview.SetAdjustViewBounds (true);
					imgview.LayoutParameters.Width = imgsize;
					imgview.LayoutParameters.Height = imgsize;
					ImageLoader.Instance.DisplayImage (gal_item, imgview);      

				}

			}


			btGetOffer.Click += async (s, e) => {

				// For BCR offers the bill amount is typed before scanning; otherwise the scan
				// starts straight away.
				if (c.BCR) {
					View bcr_Layout = LayoutInflater.Inflate (Resource.Layout.BCR_Layout, null);
					tbPriceTite = bcr_Layout.FindViewById<TextView> (Resource.Id.tbPriceTite);
					tbPriceTite.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
					EditText billValue = bcr_Layout.FindViewById (Resource.Id.bcr_value) as EditText;
					string current = string.Empty;
					// Keeps the field formatted as Polish currency while the user types.
					billValue.TextChanged += (object sender, Android.Text.TextChangedEventArgs e2) => {

						// Setting billValue.Text below raises TextChanged again. Comparing with
						// the last formatted string stops that echo from being reformatted.
						if (!e2.Text.ToString().Equals(current)) {

							// Strips separators and currency letters so only digits remain, read
							// as grosze; e.g. typing 1, 2, 5 gives "125", then 1.25, shown as
							// "1,25 zł".
							string str = e2.Text.ToString().Replace(",", string.Empty).Replace(".", string.Empty).Replace("z", string.Empty).Replace("ł", string.Empty);
							if (str.Length == 0)
								return;
							double amount = double.Parse(str);
							String formatted = NumberFormat.GetCurrencyInstance(new Locale("pl", "PL")).Format((amount / 100));
							current = formatted;

							billValue.Text = formatted;
							// Puts the caret before the last three characters, which are the
							// currency suffix, so new digits land in the number.
							billValue.SetSelection (formatted.Length - 3);
						}
					};

					AlertDialog.Builder builder = new AlertDialog.Builder(this);
					builder.SetView (bcr_Layout);
					builder.SetPositiveButton ("Dalej", FinishPriceType);
					builder.SetNegativeButton ("Anuluj", CancelClicked);
					builder.Create().Show ();
					// After 200 ms a synthetic tap (down then up) at the field's corner is sent,
					// so the field takes focus once the dialog is on screen.
					Handler handler = new Handler ();
					handler.PostDelayed (delegate {
						billValue.DispatchTouchEvent (MotionEvent.Obtain (SystemClock.UptimeMillis (), SystemClock.UptimeMillis (), MotionEventActions.Down, 0, 0, 0));
						billValue.DispatchTouchEvent (MotionEvent.Obtain (SystemClock.UptimeMillis (), SystemClock.UptimeMillis (), MotionEventActions.Up, 0, 0, 0));
					}, 200);

				} else {
					// No price text here, so the scan overlay's title gets null.
					scanme (ScanModes.WithPrice, null);
				}


				
			};

			// On the push path the menu was built while c was still null, with both favourite
			// items hidden, so they are set from the loaded offer here.
			if (_FROM_PUSH) {
				setFavIcon (c.FAV);
			}

		}

		/// <summary>
		/// Positive-button handler of the bill dialog. The sender is the dialog itself, which is
		/// why the field is looked up through it.
		/// </summary>
		private void FinishPriceType(object sender, DialogClickEventArgs args) {

			Android.App.AlertDialog customAlert = (global::Android.App.AlertDialog)sender;
			EditText value = (EditText)customAlert.FindViewById(Resource.Id.bcr_value);

			if (value != null) {
				// Requires more than three characters; e.g. "1,25 zł" qualifies, while a shorter
				// value silently closes the dialog without scanning.
				if (value.Text.Length > 3) {
					string str = value.Text.Replace("zł", string.Empty);
					// Only "zł" is removed; the rest is parsed with Decimal.Parse under the
					// current culture.
					_price_bill = Decimal.Parse(str);
					// The full formatted amount becomes the title of the scan overlay.
					scanme (ScanModes.WithPrice, value.Text);
				}
			}
		}

		/// <summary>
		/// Builds the custom overlay, which shows the amount in WithPrice mode plus the offer name,
		/// runs a QR-only scan, and passes the result to HandleScanResult.
		/// </summary>
		private async void scanme (ScanModes _mode, string price)
		{

			scanner.UseCustomOverlay = true;
			MobileBarcodeScanningOptions scanopts = new MobileBarcodeScanningOptions ();
			scanopts.AutoRotate = false;
			scanopts.TryHarder = true;
			scanopts.PossibleFormats = new List<ZXing.BarcodeFormat> () { ZXing.BarcodeFormat.QR_CODE };

			zxingOverlay = LayoutInflater.FromContext (this).Inflate (Resource.Layout.ZxingOverlay, null);

			TextView top_text_view = zxingOverlay.FindViewById<TextView> (Resource.Id.txtTitle);
			TextView bottom_text_view = zxingOverlay.FindViewById<TextView> (Resource.Id.txtSubTitle);

			top_text_view.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			bottom_text_view.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);

			bottom_text_view.Text = c.NAME;

			if (_mode == ScanModes.WithPrice)
				top_text_view.Text = price;
			else
				top_text_view.Visibility = ViewStates.Gone;

			scanner.CustomOverlay = zxingOverlay;

			// Control returns to the UI here after the scanner closes. A cancelled scan gives a
			// null or empty result, which HandleScanResult treats as cancellation.
			ZXing.Result result = await scanner.Scan (scanopts);
			HandleScanResult (result);

		}

		/// <summary>
		/// Only records the cancellation; the dialog closes through the builder's default button
		/// behaviour.
		/// </summary>
		private void CancelClicked(object sender, DialogClickEventArgs args) {
			EasyTracker tracker = EasyTracker.GetInstance(this);
			var map = MapBuilder.CreateEvent("OFFER", "Payment", "Anulowanie kwoty rachunku", null).Build();
			tracker.Send (map);
		}

		void Call (object sender, EventArgs e)
		{
			
			EasyTracker tracker = EasyTracker.GetInstance(this);
			var map = MapBuilder.CreateEvent("OFFER", "Actions", "Wybieranie numeru telefonu", null).Build();
			tracker.Send (map);

			// ActionDial opens the dialer with the number filled in; it does not place the call.
			var intent = new Intent (Intent.ActionDial, Android.Net.Uri.Parse (String.Format ("tel:{0}", c.PHONE)));
			StartActivity (intent);
		}

		/// <summary>
		/// A code equal to c.QR goes on to InsertSale, which shows its own dialog. A different code
		/// or a cancelled scan shows an error dialog here and sends an analytics event.
		/// </summary>
		private void HandleScanResult (ZXing.Result result)
		{
			
			string msg = "GRATULACJE";
			string msg2 = "Właśnie skorzystałeś z oferty";

			if (result != null && !string.IsNullOrEmpty (result.Text)) {

				// Exact, case-sensitive string comparison with the offer's QR value.
				if (result.Text == c.QR) {

					InsertSale ();
					return;

				} else {

					msg = "BŁĄD";
					msg2 = "Niepoprawny kod QR";

					EasyTracker tracker = EasyTracker.GetInstance(this);
					var map = MapBuilder.CreateEvent("OFFER", "Action", "Niepoprawny kod QR", null).Build();
					tracker.Send (map);
				}

			} else {

				msg = "ANULOWANIE";
				msg2 = "Anulowano skanowanie kodu QR. Jeśli chcesz skorzystać z oferty - musisz poprosić sprzedawcę o kod QR";

				EasyTracker tracker = EasyTracker.GetInstance(this);
				var map = MapBuilder.CreateEvent("OFFER", "Action", "Anulowanie skanowania", null).Build();
				tracker.Send (map);
			}



			AlertDialog.Builder builder = new AlertDialog.Builder (this);
			View successLayout = LayoutInflater.Inflate (Resource.Layout.Success_Layout, null);
			TextView tb_title = successLayout.FindViewById<TextView> (Resource.Id.tbmsgtitle);
			TextView tb_msg = successLayout.FindViewById<TextView> (Resource.Id.tbmsg);
			tb_title.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			tb_msg.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);
			tb_title.Text = msg;
			tb_msg.Text = msg2;

			builder.SetView (successLayout);
			AlertDialog _dial = builder.Create ();

			Button ok = successLayout.FindViewById (Resource.Id.btOk) as Button;
			ok.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			ok.Text = "OK";
			ok.Click += delegate {
				_dial.Dismiss ();
			};

			_dial.Show ();

		}

		/// <summary>
		/// Reports the sale when online. When offline it shows a dialog whose first button calls
		/// InsertSale again, which checks the connection again, and whose second button only hides
		/// it.
		/// </summary>
		private void InsertSale(){
			
			if (App.IS_CONNECTED (this)) {

				var USER = string.Empty;
				var ANONYMOUSE_USER = string.Empty;

				// A logged-in user id wins over the anonymous id; with neither, both parameters
				// are sent empty.
				if (App.IS_LOGGED (this))
					USER = App.USER_ID.ToString ();
				else if (App.IS_ANONYMOUSE_USER (this))
					ANONYMOUSE_USER = App.ANONYMOUSE_USER_ID;
					
				// BILL is sent empty unless the offer required a bill amount.
				this.sale_insert (c.ID.ToString (), ANONYMOUSE_USER, USER, (!c.BCR)?string.Empty:_price_bill.ToString());

				{
					EasyTracker tracker = EasyTracker.GetInstance(this);
					var map = MapBuilder.CreateEvent("OFFER", "Payment", "Skorzystanie z oferty: " + c.ID, null).Build();
					tracker.Send (map);
				}


			} else {
				var dialog = new AlertDialog.Builder (this).Create ();
				dialog.SetIconAttribute (Android.Resource.Attribute.AlertDialogIcon);
				dialog.SetTitle (Resource.String.no_connection);
				dialog.SetButton (GetString(Resource.String.anonymouse_entry), (s, ev) => {
					dialog.Hide();
					InsertSale();
				});
				dialog.SetButton2 (GetString(Resource.String.login_entry), (s, ev) => {
					dialog.Hide();
				});
				dialog.Show ();
			}

		}

		/// <summary>
		/// Shows a progress dialog while the request runs. Only the exact response "OK" counts as
		/// success; anything else, including the "false" produced for network errors, shows a
		/// dialog whose button retries with the same parameters.
		/// </summary>
		private async void sale_insert(string OFFER_ID, string ANONYMOUSE_USER, string USER, string BILL){

			progressDialog = ProgressDialog.Show (this, "Ładowanie", "Proszę czekać...");
			progressDialog.SetContentView (Resource.Layout.progressbar_progress);

			string response = await sale_insert_task(OFFER_ID, ANONYMOUSE_USER, USER, BILL);

			progressDialog.Dismiss();

			string msg = "Gratulacje";
			string msg2 = "Właśnie skorzystałeś z oferty";
			bool is_ok = true;

			if(response != "OK"){
				is_ok = false;
				msg = "Wystąpił problem";
				msg2 = "Wystąpił problem z przesłaniem informacji o zakupie na serwer. Kliknij przycisk \"Ponów\" aby spróbować ponownie";
			}

			AlertDialog.Builder builder = new AlertDialog.Builder (this);
			View successLayout = LayoutInflater.Inflate (Resource.Layout.Success_Layout, null);
			TextView tb_title = successLayout.FindViewById<TextView> (Resource.Id.tbmsgtitle);
			TextView tb_msg = successLayout.FindViewById<TextView> (Resource.Id.tbmsg);
			tb_title.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			tb_msg.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);
			tb_title.Text = msg;
			tb_msg.Text = msg2;

			builder.SetView (successLayout);
			AlertDialog _dial = builder.Create ();

			Button ok = successLayout.FindViewById (Resource.Id.btOk) as Button;
			ok.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			ok.Text = (!is_ok) ? "Ponów" : "OK";
			ok.Click += delegate {

				if(is_ok){
					_dial.Dismiss ();
				}else{
					_dial.Dismiss ();
					this.sale_insert(OFFER_ID, ANONYMOUSE_USER, USER, BILL);
					
				}

			};

			_dial.Show ();

		}

		/// <summary>
		/// Returns the raw response body, or "false" when the request fails or times out. Any other
		/// exception is passed to the caller.
		/// </summary>
		private async Task<string> sale_insert_task(string OFFER_ID, string ANONYMOUSE_USER, string USER, string BILL){

			var apiUrl = string.Format("https://api.offers-app.example/?APIK=YOUR_API_KEY&SERV=V2&MTHD=SALE_INSERT&OFFER_ID={0}&ANONYMOUSE_USER={1}&USER={2}&BILL={3}", OFFER_ID, ANONYMOUSE_USER, USER, BILL);

			using HttpClient httpClient = new HttpClient ();
			httpClient.DefaultRequestHeaders.Add ("Accept", "application/json");
			string response;
			try {
				response = await httpClient.GetStringAsync (apiUrl);
			} catch (HttpRequestException) {
				response = "false";
			} catch (TaskCanceledException) {
				response = "false";
			}

			return response;

		}

		/// <summary>
		/// Removing the handler here and adding it in OnResume keeps exactly one OnLocationClick
		/// attached while the activity is visible.
		/// </summary>
		protected override void OnPause ()
		{
			base.OnPause ();

			locationContainer.Click -= OnLocationClick;
		}

		protected override void OnResume ()
		{
			base.OnResume ();

			locationContainer.Click += OnLocationClick;
		}

		/// <summary>
		/// Opens MapActivity with the offer's coordinates, locale name and address.
		/// </summary>
		void OnLocationClick (object sender, EventArgs e)
		{
			
			Intent intent = new Intent (this, typeof(MapActivity));
			intent.PutExtra ("latitude", c.LAT);
			intent.PutExtra ("longitude", c.LNG);
			intent.PutExtra ("title", c.L_NAME);
			intent.PutExtra ("desc", c.ADDR);
			StartActivity (intent);
			OverridePendingTransition (Resource.Animation.abc_slide_in_bottom, Resource.Animation.abc_slide_out_top);


		}

		/// <summary>
		/// Shows exactly one of the two favourite items. The menu must already exist, or the fields
		/// are null.
		/// </summary>
		void setFavIcon (bool is_fav)
		{
			if (is_fav) {
				menu_fav_off.SetVisible (false);
				menu_fav_on.SetVisible (true);
			} else {
				menu_fav_on.SetVisible (false);
				menu_fav_off.SetVisible (true);
			}
		}

		/// <summary>
		/// Both favourite items start hidden. They are revealed only if c is already set, which is
		/// never the case on the push path at this point.
		/// </summary>
		public override bool OnCreateOptionsMenu (IMenu menu)
		{

			MenuInflater.Inflate(Resource.Menu.offer, menu);
			menu_fav_off = menu.FindItem (Resource.Id.offer_fav_off);
			menu_fav_on = menu.FindItem (Resource.Id.offer_fav_on);
			menu_fav_off.SetVisible (false);
			menu_fav_on.SetVisible (false);

			if (c != null) {
				if (c.FAV) {
					menu_fav_off.SetVisible (false);
					menu_fav_on.SetVisible (true);
				} else {
					menu_fav_on.SetVisible (false);
					menu_fav_off.SetVisible (true);
				}
			}

			return true;
		}

		public override bool OnOptionsItemSelected (Android.Views.IMenuItem item)
		{

			Intent shareIntent = null, compassIntent = null;

			switch (item.ItemId) {
			// On the push path HomeActivity is started before finishing, so the user lands on the
			// home screen rather than leaving the app.
			case Android.Resource.Id.Home:
				if(_FROM_PUSH)
					StartActivity(typeof(HomeActivity));
				Finish();
				OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
				return true;
			case Resource.Id.share_offer:
				shareIntent = CreateShareIntent ();
				break;
			case Resource.Id.offer_navigate:
				compassIntent = new Intent (this, typeof(CompassMintActivity));
				compassIntent.PutExtra ("LAT", c.LAT);
				compassIntent.PutExtra ("LNG", c.LNG);
				break;
			// The "off" item is visible when the offer is not a favourite, so tapping it adds the
			// offer; the "on" item removes it.
			case Resource.Id.offer_fav_off:
				AddToFav ("add");
				break;
			case Resource.Id.offer_fav_on:
				AddToFav ("remove");
				break;

			}

			// Share and compass are launched after the switch, and the item still falls through to
			// the base handler.
			if (shareIntent != null) {
				StartActivity (Intent.CreateChooser (shareIntent, "Podziel się ofertą"));
			}

			if (compassIntent != null){
				StartActivity (compassIntent);
				OverridePendingTransition (Resource.Animation.abc_slide_in_bottom, Resource.Animation.abc_slide_out_top);
			}

			return base.OnOptionsItemSelected (item);
		}

		private Intent CreateShareIntent ()
		{
			
			EasyTracker tracker = EasyTracker.GetInstance(this);
			var map = MapBuilder.CreateEvent("OFFER", "Actions", "Dzielenie się ofertą", null).Build();
			tracker.Send (map);

			var shareIntent = new Intent (Intent.ActionSend);
			shareIntent.SetType ("text/plain");
			shareIntent.PutExtra (Intent.ExtraSubject, "Dorleza");
			// The shared text is the offer name and locale name followed by a fixed link.
			shareIntent.PutExtra (Intent.ExtraText, "Polecam świetną ofertę na Dorleza!\n" + c.NAME + "\n" + c.L_NAME + "\n\nhttp://beta.offers-app.example");

			return shareIntent;

		}

		public override void OnBackPressed ()
		{

			// Mirrors the Up handling: push arrivals go to HomeActivity, others return to the
			// previous screen.
			if(_FROM_PUSH){
				
				StartActivity(typeof(HomeActivity));
				Finish();
			}else
				base.OnBackPressed ();

			OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
		}

		/// <summary>
		/// Builds a static map URL with a single marker at zoom 15.
		/// </summary>
		public static string GoogleMapUrl (double lat, double lng, int width, int height, int scale){

			// en-US formatting keeps a dot as the decimal separator; e.g. 52.2297 stays "52.2297"
			// rather than "52,2297" under a Polish culture, which would break the marker
			// parameter.
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo ("en-US");

			return string.Format ("http://maps.googleapis.com/maps/api/staticmap?sensor=false&zoom=15&size={0}x{1}&markers={2},{3}&scale={4}", width.ToString (), height.ToString (), lat.ToString (culture), lng.ToString (culture), scale.ToString ());
		}

		/// <summary>
		/// mode is "add" or "remove". On success it flips the menu icon, updates the cached lists
		/// and shows a toast. On failure the menu is left unchanged and a dialog offers a retry of
		/// the same mode.
		/// </summary>
		private async void AddToFav(String mode){
			
			EasyTracker tracker = EasyTracker.GetInstance(this);
			var map = MapBuilder.CreateEvent("OFFER", "Actions", "Dodawanie do ulubionych (" + mode + ")", null).Build();
			tracker.Send (map);
			

			progressDialog = ProgressDialog.Show (this, "Ładowanie", "Proszę czekać...");
			progressDialog.SetContentView (Resource.Layout.progressbar_progress);
			string USER_ID = String.Empty, ANONYMOUSE = String.Empty;

			if (App.IS_LOGGED (this))
				USER_ID = App.USER_ID.ToString ();
			else if (App.IS_ANONYMOUSE_USER (this))
				ANONYMOUSE = App.ANONYMOUSE_USER_ID;

			var ret = await AddToFavTask (USER_ID, ANONYMOUSE, mode);

			progressDialog.Dismiss ();

			string msg = "Gratulacje";
			string msg2 = (mode == "add") ? "Oferta została dodana do ulubionych" : "Oferta została usunięta z ulubionych";

			if (!ret) {
				msg = "Wystąpił problem";
				msg2 = "Wystąpił problem z przesłaniem informacji na serwer. Kliknij przycisk \"Ponów\" aby spróbować ponownie";
			} else {
				if (mode == "add") {
					menu_fav_off.SetVisible (false);
					menu_fav_on.SetVisible (true);
				} else {
					menu_fav_on.SetVisible (false);
					menu_fav_off.SetVisible (true);
				}

				// Patches the FAV flag in the lists cached in App so other screens agree without
				// reloading. If an ID occurs more than once, SingleOrDefault throws, the exception
				// is swallowed and that list stays unchanged.
				if (App.PromoList != null && App.PromoList.Count > 0) {
					try {
						var item = App.PromoList.Where (u => u.ID == c.ID).SingleOrDefault ();
						if (item != null)
							item.FAV = mode == "add";
					} catch {

					}
				}

				if (App.PropertyList != null && App.PropertyList.Count > 0) {
					try {

						var item = App.PropertyList.Where (u => u.ID == c.ID).SingleOrDefault ();
						if (item != null)
							item.FAV = mode == "add";

					} catch {

					}
				}

				if (App.FavList != null && App.FavList.Count > 0) {
					try {
						var item = App.FavList.Where (u => u.ID == c.ID).SingleOrDefault ();
						if (item != null)
							item.FAV = mode == "add";
					} catch {

					}
				}
			}


			AlertDialog.Builder builder = new AlertDialog.Builder (this);
			View successLayout = LayoutInflater.Inflate (Resource.Layout.Success_Layout, null);
			TextView tb_title = successLayout.FindViewById<TextView> (Resource.Id.tbmsgtitle);
			TextView tb_msg = successLayout.FindViewById<TextView> (Resource.Id.tbmsg);
			tb_title.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			tb_msg.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);
			tb_title.Text = msg;
			tb_msg.Text = msg2;

			builder.SetView (successLayout);
			// The dialog is always built but is shown only on failure; success uses the toast
			// below instead.
			AlertDialog _dial = builder.Create ();

			Button ok = successLayout.FindViewById (Resource.Id.btOk) as Button;
			ok.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			ok.Text = (!ret) ? "Ponów" : "OK";
			ok.Click += delegate {

				if (ret) {
					_dial.Dismiss ();
				} else {
					_dial.Dismiss ();
					this.AddToFav (mode);
				}

			};

			if (ret) {
				CustomToast.MintToast (this, msg2.ToUpper(), ToastLength.Short).Show ();
			} else {
				_dial.Show ();
			}



		}

		/// <summary>
		/// True only when the server answers exactly "OK"; network errors and timeouts count as
		/// false.
		/// </summary>
		private async Task<Boolean> AddToFavTask(string USER, string ANONYMOUSE, string MODE) {

			var ret = false;

			var URL = string.Format("http://api.offers-app.example/?APIK=YOUR_API_KEY&SERV=V2&MTHD=OFFER_SET_FAV&MODE={0}&USER={1}&ANONYMOUSE={2}&ID={3}", MODE, USER, ANONYMOUSE, c.ID.ToString());
			using HttpClient httpClient = new HttpClient();
			httpClient.DefaultRequestHeaders.Add("Accept", "application/json");
			string response;
			try {
				response = await httpClient.GetStringAsync(URL);
			} catch (HttpRequestException) {
				response = "false";
			} catch (TaskCanceledException) {
				response = "false";
			}

			if (response == "OK")
				ret = true;

			return ret;


		}

		protected override void OnStart ()
		{
			base.OnStart ();
			// ActivityStart and ActivityStop are paired with the visible lifetime of the activity
			// for analytics.
			EasyTracker.GetInstance(this).ActivityStart(this);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			EasyTracker.GetInstance(this).ActivityStop(this);
		}

		/// <summary>
		/// Loads the offer by ID, fills the screen and makes the layout visible. When the response
		/// is "false" or the device is offline, it shows a non-cancelable dialog whose left button
		/// goes home and whose right button calls getOffer again.
		/// </summary>
		private async void getOffer(long ID){
			
			if (App.IS_CONNECTED (this)) {

				progressDialog = ProgressDialog.Show (this, "Ładowanie", "Proszę czekać...");
				progressDialog.SetContentView (Resource.Layout.progressbar_progress);

				var response = await getOfferTask(ID);


				// "false" is the failure sentinel from getOfferTask; any other text is treated as
				// offer JSON.
				if (response != "false") {
					
					c = JsonConvert.DeserializeObject<ApiItem>(response);
					App.LOG("OFFER", "SetData");
					this.SetData();
					mainlayout.Visibility = ViewStates.Visible;
					progressDialog.Dismiss ();
				} else {
					progressDialog.Dismiss ();
					RunOnUiThread (() => {
						
						Dialog _not_found_dial = CustomAlertDialog (GetString(Resource.String.offer_not_found), GetString(Resource.String.offer_not_found_desc), GetString(Resource.String.login_entry), GetString(Resource.String.anonymouse_entry), true, ID);
						_not_found_dial.Show ();

					});
				}

			} else {

				RunOnUiThread (() => {
					
					Dialog _dial = CustomAlertDialog (GetString(Resource.String.offer_not_found), GetString(Resource.String.no_connection), GetString(Resource.String.login_entry), GetString(Resource.String.anonymouse_entry), true, ID);
					_dial.Show ();

				});

			}


		}

		/// <summary>
		/// Builds a dialog that cannot be dismissed by Back or by touching outside, so the user
		/// must pick a button. With finish set, the left button leaves for HomeActivity; the right
		/// button always retries getOffer with OFFER_ID.
		/// </summary>
		private Android.App.AlertDialog CustomAlertDialog(string title, string content, string leftBtTitle, string rightBtTitle, bool finish, long OFFER_ID)
		{
			Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder (this);
			View alertLayout = LayoutInflater.From (this).Inflate (Resource.Layout.Alert_Layout, null);
			TextView text_title = alertLayout.FindViewById<TextView> (Resource.Id.tbmsgtitle);
			TextView text_content = alertLayout.FindViewById<TextView> (Resource.Id.tbmsg);
			text_title.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			text_content.SetTypeface (App.GetFontNormal (this), TypefaceStyle.Normal);
			text_title.Text = title;
			text_content.Text = content;

			builder.SetView (alertLayout);
			Android.App.AlertDialog _dial = builder.Create ();

			_dial.SetCancelable (false);
			_dial.SetCanceledOnTouchOutside (false);

			Button leftBt = alertLayout.FindViewById<Button> (Resource.Id.btLeft);
			Button rightBt = alertLayout.FindViewById<Button> (Resource.Id.btRight);

			leftBt.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			rightBt.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);

			leftBt.Text = leftBtTitle;
			rightBt.Text = rightBtTitle;

			leftBt.Click += delegate {
				if (finish) {
					_dial.Dismiss ();
					StartActivity (typeof(HomeActivity));
					Finish ();
					OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
				} else {
					_dial.Dismiss ();
				}

			};
			rightBt.Click += delegate {
				_dial.Dismiss ();
				getOffer (OFFER_ID);
			};


			return _dial;

		}

		/// <summary>
		/// Returns the response body for the given ID, or "false" when the request fails or times
		/// out.
		/// </summary>
		private async Task<string> getOfferTask (long ID)
		{

			string apiUrl = string.Format ("http://api.offers-app.example/?APIK=YOUR_API_KEY&SERV=V2&MTHD=OFFERS_BY_ID&ID={0}", ID);

			using HttpClient httpClient = new HttpClient ();
			httpClient.DefaultRequestHeaders.Add ("Accept", "application/json");
			string response;
			try {
				response = await httpClient.GetStringAsync (apiUrl);
			} catch (HttpRequestException) {
				response = "false";
			} catch (TaskCanceledException) {
				response = "false";
			}

			return response;

		}
			
		
	}
}
