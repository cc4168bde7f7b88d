/*
 * Holds process-wide static state for the Android app: the signed-in or anonymous user's identity,
 * the chosen city, cached typefaces, shared item lists and the left menu. User data lives in the
 * private "userPrefs" preference file and is copied into static fields. LOG_USER and the logout
 * methods write both the file and the fields, and getters such as GET_NAME read the file only
 * while the field is empty. OnCreate runs once per process: it seeds the wifi preference, creates
 * empty lists, sets up the image loader and builds the menu. The API helpers send GET requests to
 * url_api and swallow network and timeout failures.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Net;
using Java.Lang;
using System.Net.Http;
using System.Threading.Tasks;
using Com.Nostra13.Universalimageloader.Core;
using System.Linq;
using Android.Preferences;
using System.Collections.Generic;
using Activity = Android.App.Activity;
using Android.Graphics;

namespace dorleza
{
	/// <summary>
	/// The attribute registers this class as the app's Application, so Android creates it and runs
	/// OnCreate before any activity starts.
	/// </summary>
	[Application]
	public class App : Android.App.Application
	{
		/// <summary>
		/// Xamarin.Android needs this constructor to wrap the Java-side instance. Removing it
		/// breaks creation of the application object.
		/// </summary>
		public App (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		//GENERAL
		static public MainActivity START_ACTIVITY { get; set; }

		/// <summary>
		/// OnCreate does not create this list, so it stays null until some caller assigns one.
		/// </summary>
		static public List<Activity> ACTIVITY_TO_CLOSE { get; set; }

		static public UserLocation LAST_USER_LOCATION{ get; set; }

		/// <summary>
		/// IS_ANONYMOUSE_USER and LOG_ANONYMOUSE_USER fill this, and LOGOUT_ANONYMOUSE_USER resets
		/// it to an empty string.
		/// </summary>
		static public string ANONYMOUSE_USER_ID { get; set; }

		public static void LOG(string tag, string msg) {
		}

		/// <summary>
		/// Returns true only when an active network exists and reports connected. With no active
		/// network, ActiveNetworkInfo is null and the result is false.
		/// </summary>
		public static bool IS_CONNECTED(Context context) {
			ConnectivityManager cm = (ConnectivityManager) context.GetSystemService(Context.ConnectivityService);
			NetworkInfo netInfo = cm.ActiveNetworkInfo;

			if ((netInfo != null) && netInfo.IsConnected) {
				return true;
			}

			return false;

		}

		/// <summary>
		/// Checks the Wi-Fi network itself rather than the active one. A device without Wi-Fi gets
		/// null here and therefore false.
		/// </summary>
		public static bool IS_WIFI(Context context) {
			ConnectivityManager cm = (ConnectivityManager) context.GetSystemService(Context.ConnectivityService);
			NetworkInfo netInfo = cm.GetNetworkInfo (ConnectivityType.Wifi);
			return netInfo != null && netInfo.IsConnected;
		}

		/// <summary>
		/// Clears only the disc cache of the loader set up in OnCreate; images already held in
		/// memory are left alone.
		/// </summary>
		public static void CLEAR_IMAGE_CACHE() {
			ImageLoader.Instance.ClearDiscCache ();
		}

		//USER
		public static string GET_NAME(Context context) {

			// An empty field counts as not loaded, so an empty stored value is re-read from
			// preferences on every call. For example, after LOGOUT_USER sets NAME to empty, each
			// call reads the removed "NAME" key and returns empty.
			if(!string.IsNullOrEmpty(App.NAME)) {
				return App.NAME;
			}else {
				ISharedPreferences preferences = GetPrefer (context);
				App.NAME = preferences.GetString ("NAME", string.Empty);
				return App.NAME;
			}

		}

		public static string NAME { get; set; }

		public static string GET_AVATAR(Context context) {

			if(!string.IsNullOrEmpty(App.AVATAR)) {
				return App.AVATAR;
			}else {
				ISharedPreferences preferences = GetPrefer (context);
				App.AVATAR = preferences.GetString ("AVATAR", string.Empty);
				return App.AVATAR;
			}

		}

		public static string AVATAR { get; set; }

		public static string GET_PTS(Context context) {

			if(!string.IsNullOrEmpty(App.PTS)) {
				return App.PTS;
			}else {
				ISharedPreferences preferences = GetPrefer (context);
				App.PTS = preferences.GetString ("PTS", string.Empty);
				return App.PTS;
			}

		}

		public static string PTS { get; set; }

		public static int USER_ID { get; set; }

		/// <summary>
		/// Every call refreshes NAME and USER_ID from preferences, but not AVATAR or PTS. USER_ID
		/// becomes -1 when the key is absent. INSERT_POSITION_TASK relies on this refresh before it
		/// reads USER_ID.
		/// </summary>
		public static bool IS_LOGGED(Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			NAME = prefs.GetString ("NAME", string.Empty);		
			USER_ID = prefs.GetInt ("USER_ID", -1);
			return prefs.GetBoolean ("IS_LOGGED", false);
		}

		public static bool IS_ANONYMOUSE_USER(Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			ANONYMOUSE_USER_ID = prefs.GetString ("ANONYMOUSE_USER_ID", string.Empty);
			return prefs.GetBoolean ("IS_ANONYMOUSE_USER", false);
		}

		/// <summary>
		/// Uses the same keys that the getters and IS_LOGGED read. Commit writes synchronously
		/// before the fields are updated. The anonymous flag is not cleared, so both flags can be
		/// true at once.
		/// </summary>
		public static void LOG_USER(string _NAME, int _USER_ID, string _AVATAR, string _PTS, Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			ISharedPreferencesEditor editor = prefs.Edit ();
			editor.PutString ("NAME", _NAME);
			editor.PutString ("AVATAR", _AVATAR);
			editor.PutString ("PTS", _PTS);
			editor.PutInt ("USER_ID", _USER_ID);
			editor.PutBoolean ("IS_LOGGED", true);
			editor.Commit ();
			NAME = _NAME;
			AVATAR = _AVATAR;
			PTS = _PTS;
			USER_ID = _USER_ID;
		}

		/// <summary>
		/// Resets the fields to the same defaults IS_LOGGED would read back (empty strings and -1),
		/// then calls PushClient.UnRegister.
		/// </summary>
		public static void LOGOUT_USER(Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			ISharedPreferencesEditor editor = prefs.Edit ();
			editor.Remove ("NAME");
			editor.Remove ("AVATAR");
			editor.Remove ("PTS");
			editor.Remove ("USER_ID");
			editor.PutBoolean ("IS_LOGGED", false);
			editor.Commit ();
			NAME = string.Empty;	
			AVATAR = string.Empty;
			PTS = string.Empty;
			USER_ID = -1;
			PushClient.UnRegister (context);
		}

		public static void LOG_ANONYMOUSE_USER(string _ANONYMOUSE_USER_ID, Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			ISharedPreferencesEditor editor = prefs.Edit();
			editor.PutString ("ANONYMOUSE_USER_ID", _ANONYMOUSE_USER_ID);
			editor.PutBoolean ("IS_ANONYMOUSE_USER", true);
			editor.Commit ();
			ANONYMOUSE_USER_ID = _ANONYMOUSE_USER_ID;
		}

		/// <summary>
		/// Mirrors LOGOUT_USER for the anonymous identity and also calls PushClient.UnRegister. The
		/// logged-in keys are untouched.
		/// </summary>
		public static void LOGOUT_ANONYMOUSE_USER(Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			ISharedPreferencesEditor editor = prefs.Edit ();
			editor.Remove ("ANONYMOUSE_USER_ID");
			editor.PutBoolean ("IS_ANONYMOUSE_USER", false);
			editor.Commit ();
			ANONYMOUSE_USER_ID = string.Empty;	
			PushClient.UnRegister (context);
		}

		//CITY
		public static void CHANGE_CITY(Context context, int _CITY, string _NAME) {
			// Stores the city id and display name together. When nothing has been saved, CITY
			// returns 1 and CITY_NAME returns "WARSZAWA".
			ISharedPreferences prefs = GetPrefer (context);
			ISharedPreferencesEditor editor = prefs.Edit ();
			editor.PutInt ("CITY", _CITY);
			editor.PutString ("CITY_NAME", _NAME);
			editor.Commit ();
		}

		public static int CITY(Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			return prefs.GetInt ("CITY", 1);
		}

		public static string CITY_NAME(Context context) {
			ISharedPreferences prefs = GetPrefer (context);
			return prefs.GetString ("CITY_NAME", "WARSZAWA");
		}

		//LOCAL HISTORY
		public static void APPEND_LOG(string data) {

		}

		//WIFI ONLY
		public static bool WIFI_ONLY(Context context) {

			// Reads the default shared preferences, not "userPrefs". OnCreate seeds "p_wifi" there
			// with false.
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (context);
			return prefs.GetBoolean ("p_wifi", false);

		}

		//API
		public static string url_api = "http://api.deals.example/";

		/// <summary>
		/// Asks the API for the user with this e-mail and password. The answer is a LoginResponse
		/// in JSON; an empty string means the server could not be reached.
		/// </summary>
		public static async Task<string> LOGIN(string login, string password) {
			// A new HttpClient is made per call. Only HttpRequestException and
			// TaskCanceledException (for example a timeout) are caught; both give an empty string,
			// so callers cannot tell them apart. Any other exception propagates.
			HttpClient httpClient = new HttpClient ();
			// A null login or password becomes an empty parameter rather than failing.
			string url = url_api + "get/user/login.ashx?LOGIN=" + System.Uri.EscapeDataString (login ?? string.Empty)
				+ "&PASSWORD=" + System.Uri.EscapeDataString (password ?? string.Empty);
			try {
				return await httpClient.GetStringAsync (url);
			} catch (HttpRequestException) {
				return string.Empty;
			} catch (TaskCanceledException) {
				return string.Empty;
			}
		}

		/// <summary>
		/// The form body posted to register.php: one field per RegisterData property, named as the
		/// property, values URL-escaped.
		/// </summary>
		public static string CreateRequestString(RegisterData RD) {
			var fields = new Dictionary<string, string> {
				{ "NAME", RD.NAME }, { "FIRST_NAME", RD.FIRST_NAME }, { "EMAIL", RD.EMAIL }, { "PHONE", RD.PHONE },
				{ "PASSWORD", RD.PASSWORD }, { "OS", RD.OS }, { "ANDROID_ID", RD.ANDROID_ID }, { "GENDER", RD.GENDER },
				{ "BIRTHDAY", RD.BIRTHDAY }, { "FACEBOOK_ID", RD.FACEBOOK_ID }
			};
			// Each value is escaped and null values become empty. For example, NAME "Jan Kowalski"
			// gives "NAME=Jan%20Kowalski", and a null FACEBOOK_ID gives "FACEBOOK_ID=".
			return string.Join ("&", fields.Select (f => f.Key + "=" + System.Uri.EscapeDataString (f.Value ?? string.Empty)));
		}

		/// <summary>
		/// Sends the user's position to the API. Nothing waits for the answer, so a failed request
		/// is dropped.
		/// </summary>
		public static async Task INSERT_POSITION_TASK(Context context, double lat, double lng, string _SOURCE, string _ACCURACY) {
			// When offline, the method returns without sending anything and the task completes
			// normally.
			if (!IS_CONNECTED (context))
				return;

			string USER = string.Empty;
			string ANONYMOUSE = string.Empty;
			// A logged-in user takes precedence, so at most one of USER and ANONYMOUSE is filled;
			// with neither, both go out empty. The IS_LOGGED call also refreshes the USER_ID used
			// on the next line.
			if (IS_LOGGED (context))
				USER = App.USER_ID.ToString ();
			else if (IS_ANONYMOUSE_USER (context))
				ANONYMOUSE = App.ANONYMOUSE_USER_ID;

			// en-US forces '.' as the decimal separator. Under a Polish culture, 52.2297 would
			// otherwise format as "52,2297".
			System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo ("en-US");
			string url = url_api + "get/user/insert_position.ashx?LAT=" + lat.ToString (culture) + "&LNG=" + lng.ToString (culture)
				+ "&SOURCE=" + System.Uri.EscapeDataString (_SOURCE ?? string.Empty) + "&ACCURACY=" + System.Uri.EscapeDataString (_ACCURACY ?? string.Empty)
				+ "&USER_ID=" + USER + "&ANONYMOUSE_USER=" + System.Uri.EscapeDataString (ANONYMOUSE ?? string.Empty);

			HttpClient httpClient = new HttpClient ();
			try {
				// The response body is ignored; only the listed failures are silenced.
				await httpClient.GetStringAsync (url);
			} catch (HttpRequestException) {
			} catch (TaskCanceledException) {
			}
		}

		//PRIVATE DEF
		static private ISharedPreferences GetPrefer(Context context) {
			// The private "userPrefs" file holds the user and city keys used throughout this
			// class.
			return context.GetSharedPreferences("userPrefs", FileCreationMode.Private);
		}

		//RESOURCES
		static public string[] MainCategories(Context context) {
			return context.Resources.GetStringArray(Resource.Array.main_categories);
		}

		/// <summary>
		/// OnCreate creates PromoList, FavList, PropertyList and HistoryList empty; PropertyList2
		/// stays null unless something assigns it.
		/// </summary>
		public static List<ApiItem> PromoList { get; set; }
		public static List<ApiItem> FavList { get; set; }
		public static List<ApiItem> PropertyList { get; set; }
		public static List<HistoryItem> HistoryList { get; set; }

		public static List<JsonListItem> PropertyList2 { get; set; }

		public static List<LeftMenuItem> LeftMenuItems { get; set; }
		public static Typeface FontBold { get; set; }
		/// <summary>
		/// Loads the font once per process and caches it in FontBold, so the context matters only
		/// on the first call.
		/// </summary>
		public static Typeface GetFontBold(Context context) {
			if (FontBold == null) {
				FontBold = Typeface.CreateFromAsset (context.Assets, "fonts/bold.ttf");
			}

			return FontBold;
		}

		public static Typeface FontBlack { get; set; }
		public static Typeface GetFontBlack(Context context) {
			if (FontBlack == null) {
				FontBlack = Typeface.CreateFromAsset (context.Assets, "fonts/black.ttf");
			}

			return FontBlack;
		}

		public static Typeface FontNormal { get; set; }
		public static Typeface GetFontNormal(Context context) {
			if (FontNormal == null) {
				FontNormal = Typeface.CreateFromAsset (context.Assets, "fonts/normal.ttf");
			}

			return FontNormal;
		}

		public override void OnCreate() {
			base.OnCreate ();

			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences (this);

			// Seeds the default only when the key is absent, so a user's stored choice survives
			// restarts.
			if (!prefs.Contains ("p_wifi")) {
				ISharedPreferencesEditor editor = prefs.Edit ();

				editor.PutBoolean ("p_wifi", false);
				editor.Commit ();
			}

			App.PromoList = new List<ApiItem> ();
			App.PropertyList = new List<ApiItem> ();
			App.FavList = new List<ApiItem> ();
			App.HistoryList = new List<HistoryItem> ();

			//IMAGE LOADER
			DisplayImageOptions options = new DisplayImageOptions.Builder ()
				.Displayer(new Com.Nostra13.Universalimageloader.Core.Display.FadeInBitmapDisplayer(300))
				.ResetViewBeforeLoading()
				.CacheOnDisc(true)
				.ImageScaleType(Com.Nostra13.Universalimageloader.Core.Assist.ImageScaleType.Exactly)
				.BitmapConfig(Android.Graphics.Bitmap.Config.Rgb565)
				.Build();

			// Images fade in over 300 ms, the view is cleared first, files are cached on disc, and
			// bitmaps are scaled exactly and decoded as RGB_565 (2 bytes per pixel, no alpha). Up
			// to 5 loading threads run, and at most one size per image is kept in memory.
			ImageLoaderConfiguration configuration = new ImageLoaderConfiguration.Builder (this.ApplicationContext)
				.DefaultDisplayImageOptions (options)
				.DenyCacheImageMultipleSizesInMemory ()
				.ThreadPoolSize (5)
				.Build ();

			// Init must precede any ImageLoader use, CLEAR_IMAGE_CACHE included; doing it here
			// covers every activity.
			ImageLoader.Instance.Init (configuration);

			//PHONE MENU

			List<LeftMenuItem> leftItems = new List<LeftMenuItem> ();
			// List order sets both the menu order and the IDs 0 to 4. "Moje konto" has an icon
			// case in getIcon but is not listed here.
			var items = "Przewodnik,Ustawienia,Moje punkty,Ulubione oferty,Historia";

			string[] strlist = items.Split (',');

			// ToUpper uses the current culture, so "Historia" is shown as "HISTORIA". getIcon
			// receives the original-case label because its switch matches case-sensitively.
			for (long i=0; i < strlist.Count (); i++) {
				LeftMenuItem item = new LeftMenuItem () {
					ID = i,
					TEXT = strlist[i].ToUpper(),
					IMAGE = getIcon(strlist[i])
				};

				leftItems.Add (item);

			}

			LeftMenuItems = leftItems;
		}

		/// <summary>
		/// Needs an exact, case-sensitive match. Any other name, including an uppercased label,
		/// falls back to ic_btn_voice_search_holo_dark.
		/// </summary>
		static int getIcon(string name) {

			switch (name) {
			case "Moje konto":
				return Resource.Drawable.menu_icon_account;
			case "Przewodnik":
				return Resource.Drawable.menu_icon_places;
			case "Ustawienia":
				return Resource.Drawable.menu_icon_settings;
			case "Moje punkty":
				return Resource.Drawable.menu_icon_clock;
			case "Ulubione oferty":
				return Resource.Drawable.menu_icon_like;
			case "Historia":
				return Resource.Drawable.menu_icon_list;
			default:
				return Resource.Drawable.ic_btn_voice_search_holo_dark;
			
			}

		}

	}
}
