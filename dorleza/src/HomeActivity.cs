/*
 * Runs the home screen: a two-page pager (promotions at position 0, a category list at position
 * 1), a city picker in the action bar and a sliding menu. DownloadPromoData and DownloadListData
 * fetch JSON through GetDataTask, deserialize it into App.PromoList or App.PropertyList on the UI
 * thread, and ask the matching fragment's adapter to redraw. Each branches on a DownloadModes
 * value: Standard, ChangeRegion, Pull, and for the list also LoadMore. The list download needs
 * App.LAST_USER_LOCATION; without it a wait dialog is shown and location updates are requested,
 * and OnLocationChanged restarts the download once a fix arrives. Failed downloads show
 * CustomHomeAlert, whose retry button calls the same method with the same mode.
 */
using System;
using System.Net.Http;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Locations;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Android.Text;
using Android.Graphics;


using Newtonsoft.Json;

using SlidingMenuSharp;

using ViewPagerIndicator;

using Google.Analytics.Tracking;

namespace dorleza
{
    /// <summary>
    /// SingleTask keeps one instance of this activity in its task, so a later launch reuses it
    /// rather than stacking a second one, and the screen is locked to portrait.
    /// </summary>
    [Activity(Label = "@string/app_name", LaunchMode = Android.Content.PM.LaunchMode.SingleTask, Theme ="@style/Theme.DorlezaSlide", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
    public class HomeActivity : SlideMenuActivity, LoadMoreListener, ILocationListener
    {
        /// <summary>
        /// OnCreate sets this to false. ChangeCat and a city change reload the property list only
        /// while it is true.
        /// </summary>
        public bool ListDownloaded { get; set; }
        /// <summary>
        /// Set in OnCreate only when both PushClient checks pass. OnResume skips push registration
        /// while it is false.
        /// </summary>
        bool is_ready_for_push;

        /// <summary>
        /// Holds the two fragments in a fixed order. The download methods find them by pager
        /// position, so the promo list must stay first and the category list second.
        /// </summary>
        public HomeAdapter _HomeAdapter;
        public ViewPager _HomePager;
        public TabPageIndicator _HomeIndicator;

        //SAVED VARIABLES ON ORIENTATION CHANGE
        string promo_result;
        /// <summary>
        /// Filled only from the restored bundle in OnCreate. When it is non-empty, Standard list
        /// mode deserializes it instead of calling the API.
        /// </summary>
        string list_result;

        /// <summary>
        /// Shows the current city name. HandleMenuItemClick replaces its text with the title of the
        /// picked menu item.
        /// </summary>
        Button btSelectCity;

        Location _currentLocation;
        LocationManager _locationManager;
        /// <summary>
        /// An empty string means no enabled fine-accuracy provider was found. Callers then skip
        /// RequestLocationUpdates entirely, so no fix will arrive.
        /// </summary>
        string _locationProvider;

        /// <summary>
        /// The three empty callbacks are members ILocationListener requires. Provider changes are
        /// ignored.
        /// </summary>
        public void OnProviderDisabled(string provider) { }

        public void OnProviderEnabled(string provider) { }

        public void OnStatusChanged(string provider, Availability status, Android.OS.Bundle extras) { }

		public void OnLocationChanged(Location location)
		{
            // Updates are removed on the first callback, so each RequestLocationUpdates call gives
            // at most one handled fix.
            _locationManager.RemoveUpdates(this);
            _currentLocation = location;
			// A null location is ignored. The stored user location and any pending wait stay as
			// they were.
			if (_currentLocation == null)
			{
			}
			else
			{
                // Runs without being awaited, so the position upload continues in the background
                // while the rest of this method goes on.
                ADD_POS(location.Latitude, location.Longitude, "home", location.Accuracy.ToString());
                UserLocation ul = new UserLocation();
                ul.LAT = location.Latitude;
                ul.LNG = location.Longitude;
                // The timestamp uses local device time.
                ul.DATE = DateTime.Now;
                // Stored globally. DownloadListData checks this value to decide whether it can
                // fetch the list or must wait for a fix.
                App.LAST_USER_LOCATION = ul;


                // Set by DownloadListData when it had no location. The remembered mode resumes
                // that same download now that a fix exists.
                if(IS_WAIT_FROM_CAT_TO_LOCATION){
                    DownloadListData(IS_WAIT_MODE);

                    // The wait flag is cleared only together with closing a still-visible dialog.
                    // If the dialog was already closed, the flag keeps its true value.
                    if(IS_WAIT_DIALOG !=null && IS_WAIT_DIALOG.IsShowing){
                        IS_WAIT_DIALOG.Dismiss();
                        IS_WAIT_FROM_CAT_TO_LOCATION = false;
                    }
                }
			}
		}

		/// <summary>
		/// Awaits the position insert but returns void, so callers cannot wait for completion or
		/// observe its result.
		/// </summary>
		async void ADD_POS(double lat, double lng, string _SOURCE, string _ACCURACY)
		{
            await App.INSERT_POSITION_TASK(this, lat, lng, _SOURCE, _ACCURACY);
        }

        /// <summary>
        /// Called from OnCreate and again from DownloadListData. A second call picks up a provider
        /// the user may have enabled since.
        /// </summary>
        private void InitializeLocationManager()
        {
            _locationManager = (LocationManager)GetSystemService(LocationService);
			Criteria criteriaForLocationService = new Criteria
			{
				Accuracy = Accuracy.Fine
			};
			// Passing true limits the list to providers that are currently enabled and satisfy
			// fine accuracy.
			IList<string> acceptableLocationProviders = _locationManager.GetProviders(criteriaForLocationService, true);

			if (acceptableLocationProviders.Any())
			{
				// The first enabled fine-accuracy provider is used.
				_locationProvider = acceptableLocationProviders.First();
			}
			else
			{
				// Empty rather than null, so callers can test both cases with
				// string.IsNullOrEmpty.
				_locationProvider = string.Empty;
			}
        }

        /// <summary>
        /// Replaced by App.CITY in OnCreate. HandleMenuItemClick maps each city menu item to a
        /// value from 1 to 6.
        /// </summary>
        int selectedCity = 1;

        /// <summary>
        /// Page count reported by the last list response (lpr.PAGES). LoadMore stops once
        /// current_page reaches it.
        /// </summary>
        int total_pages = 1;
        /// <summary>
        /// The 1-based index of the last list page loaded. ChangeRegion and a successful Pull reset
        /// it to 1.
        /// </summary>
        int current_page = 1;

        /// <summary>
        /// The category id is sent as the CAT parameter of every list request. A reload happens
        /// only after the list has been downloaded once, so early calls just store the id.
        /// </summary>
        public void ChangeCat(long _cat)
        {
            current_cat = _cat;
            if (ListDownloaded)
                DownloadListData(DownloadModes.ChangeRegion);
        }

        /// <summary>
        /// Only the two raw response strings are saved. Paging state and the selected category are
        /// not kept across recreation.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            outState.PutString("promo_result", promo_result);
            outState.PutString("list_result", list_result);

            App.LOG("HomeActivity", "On Save Instance State");
            base.OnSaveInstanceState(outState);
        }

        protected override void OnDestroy()
        {
            // The receiver registered in OnCreate is unregistered here, and location updates are
            // removed so no callback reaches a destroyed activity.
            base.OnDestroy();
            base.unRegisterBaseActivityReceiver();
            _locationManager.RemoveUpdates(this);

        }

        /// <summary>
        /// Defaults to 0 until ChangeCat sets a category.
        /// </summary>
        long current_cat;

        protected override void OnStart()
        {
            base.OnStart();
            // ActivityStart here is paired with ActivityStop in OnStop, so the tracker counts the
            // visible period of the activity.
            EasyTracker.GetInstance(this).ActivityStart(this);
        }

        protected override void OnStop()
        {
            base.OnStop();
            EasyTracker.GetInstance(this).ActivityStop(this);
        }

        protected override void OnResume()
        {
            base.OnResume();
            App.LOG("HomeActivity", "On Resume");
            // Registration is checked on every resume, not just on creation, so a missing
            // registration id is retried each time the screen returns.
            if (is_ready_for_push)
            {
                string regid = PushClient.GetRegistrationId(this);

                // Both null and an empty id count as not registered and start RegisterPushAsync
                // with the sender ids.
                if (regid == null || regid == "")
                {
                    new RegisterPushAsync(this).Execute(PushHandlerBroadcastReceiver.SENDER_IDS);
                    App.LOG("HomeActivity", "PUSH not registered");
                }
                else
                {
                    App.LOG("HomeActivity", "PUSH already registered: " + regid);
                }
            }
        }

        /// <summary>
        /// Pending-wait state. DownloadListData sets it when no location is known, and
        /// OnLocationChanged reads it to resume that download with IS_WAIT_MODE and to close
        /// IS_WAIT_DIALOG.
        /// </summary>
        bool IS_WAIT_FROM_CAT_TO_LOCATION;
        DownloadModes IS_WAIT_MODE;
        AlertDialog IS_WAIT_DIALOG;


        protected override void OnCreate(Bundle bundle)
        {
            // Location is requested before base.OnCreate and before any view exists.
            // OnLocationChanged touches no views unless a list download is waiting, which cannot
            // be the case yet.
            InitializeLocationManager();

            if (!string.IsNullOrEmpty(_locationProvider))
            {
                // A minimum time of 0 and a minimum distance of 0 ask for fixes as soon as the
                // provider has them. The first fix removes the request again.
                _locationManager.RequestLocationUpdates(_locationProvider, 0L, 0f, this);
            }
            
            
            base.OnCreate(bundle);


            // Paired with unRegisterBaseActivityReceiver in OnDestroy.
            base.registerBaseActivityReceiver();


            SetContentView(Resource.Layout.HomeActivity);
            this.ListDownloaded = false;

            // Both device and manifest checks must pass before OnResume tries push registration.
            if (PushClient.CheckDevice(this) && PushClient.CheckManifest(this))
            {
                is_ready_for_push = true;

            }

            CustomBroadcastReceiver alarms = new CustomBroadcastReceiver();
            // The alarm is set only if none is active, so repeated activity creation does not
            // stack alarms.
            bool alarmUp = alarms.IsActiveAlarm(this);

            if (!alarmUp)
            {
                // The resource value is in minutes and is converted to milliseconds. For example,
                // 30 gives 30 * 1000 * 60 = 1,800,000 ms.
                alarms.SetAlarm(this, this.Resources.GetInteger(Resource.Integer.gcm_push_refresh_time) * 1000 * 60);
                App.LOG("HomeActivity", "Alarm no set - setting");
            }
            else
                App.LOG("HomeActivity", "Alarm already set - skiping");


            ActionBar.SetDisplayShowCustomEnabled(true);
            // Wrap-content size with right and vertical-center gravity puts the city button at the
            // right end of the action bar.
            ActionBar.LayoutParams l = new ActionBar.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent, GravityFlags.Right | GravityFlags.CenterVertical);
            
            View view = LayoutInflater.Inflate(Resource.Layout.CustomActionBarSpinner, null);
            btSelectCity = view.FindViewById<Button>(Resource.Id.btSelectCity);
            btSelectCity.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);

            ActionBar.SetCustomView(view, l);
            // The saved city id and its display name are restored before the first click can
            // change them.
            selectedCity = App.CITY(this);
            btSelectCity.Text = App.CITY_NAME(this);
            // Each click builds a fresh popup anchored to the button from the citylist menu and
            // routes the picked item to HandleMenuItemClick.
            btSelectCity.Click += delegate
            {
                PopupMenu popup = new PopupMenu(this, btSelectCity);

                popup.Inflate(Resource.Menu.citylist);
                popup.MenuItemClick += HandleMenuItemClick;

                popup.Show();
            };

            // The bundle is non-null only when the activity is recreated. The restored strings let
            // the Standard download modes skip the network.
            if (bundle != null)
            {
                promo_result = bundle.GetString("promo_result");
                list_result = bundle.GetString("list_result");

                App.LOG("HomeActivity", "Promo result from bundle");
                App.LOG("HomeActivity", "List result from bundle");
            }

            // The title is upper-cased, and a bold typeface span is applied from index 0 to the
            // full length. ExclusiveExclusive keeps the span from growing with inserted text.
            SpannableString title = new SpannableString(Title.ToUpper());
            title.SetSpan(new CustomTypefaceSpan("", App.GetFontBold(this)), 0, title.Length(), SpanTypes.ExclusiveExclusive);
            Java.Lang.ICharSequence text = title.SubSequenceFormatted(0, title.Length());

            ActionBar.TitleFormatted = text;

            // Both fragments receive this activity. Their views must exist before the download
            // methods act, since those methods do nothing when a fragment or its View is null.
            Fragment_PromoList fp = new Fragment_PromoList(this);
            Fragment_CatList fc = new Fragment_CatList(this);


            List<Android.Support.V4.App.Fragment> fragmentList = new List<Android.Support.V4.App.Fragment>();
            fragmentList.Add(fp);
            fragmentList.Add(fc);

            _HomeAdapter = new HomeAdapter(this, this.SupportFragmentManager, fragmentList);
            _HomePager = FindViewById<ViewPager>(Resource.Id.HomePager);
            _HomePager.Adapter = _HomeAdapter;
            // With only two pages, a limit of 3 keeps both pages alive, so both fragment views
            // stay available to the download methods.
            _HomePager.OffscreenPageLimit = 3;

            _HomeIndicator = FindViewById<TabPageIndicator>(Resource.Id.HomePagerIndicator);
            // The indicator gets the sliding menu before the pager is attached and before its
            // page-change listener is set.
            _HomeIndicator._SlidingMenu = this.SlidingMenu;
            _HomeIndicator.SetViewPager(_HomePager);
            _HomeIndicator.SetOnPageChangeListener(new HomePageListener(this));

            // Fullscreen touch mode lets a swipe anywhere on the content open the sliding menu.
            this.SlidingMenu.TouchModeAbove = TouchMode.Fullscreen;
   
        }


        void HandleMenuItemClick(object sender, PopupMenu.MenuItemClickEventArgs e)
        {
            // The previous id is kept so reloads happen only when the city really changes.
            int previousCity = selectedCity;

            // The button text is set from the item title even when the item is not one of the six
            // handled ids.
            btSelectCity.Text = e.Item.ToString().ToUpper();

            // An unknown item id leaves selectedCity unchanged. The comparison below then sees no
            // change, and nothing is reloaded or saved.
            switch (e.Item.ItemId)
            {
                case Resource.Id.cityitem_warszawa:
                    selectedCity = 1;
                    break;
                case Resource.Id.cityitem_katowice:
                    selectedCity = 2;
                    break;
                case Resource.Id.cityitem_poznan:
                    selectedCity = 3;
                    break;
                case Resource.Id.cityitem_lublin:
                    selectedCity = 4;
                    break;
                case Resource.Id.cityitem_wroclaw:
                    selectedCity = 5;
                    break;
                case Resource.Id.cityitem_krakow:
                    selectedCity = 6;
                    break;
            }

            // For example, with city 1 shown and the item mapped to 3 picked, 1 != 3, so the promo
            // list reloads, the property list reloads if already downloaded, and the city is
            // saved. Picking the current city does none of this.
            if (previousCity != selectedCity)
            {
                // Both downloads are async void and return at their first await, so CHANGE_CITY
                // below can run while their requests are still in flight.
                DownloadPromoData(DownloadModes.ChangeRegion);

                if (this.ListDownloaded)
                    DownloadListData(DownloadModes.ChangeRegion);

                App.CHANGE_CITY(this, selectedCity, e.Item.ToString().ToUpper());
            }

            /* ANALYTICS */
            EasyTracker tracker = EasyTracker.GetInstance(this);
            // Sent for every menu pick, including picks of the already selected city.
            var eventPayload = MapBuilder.CreateEvent("UI", "Home", "Change city", null);
            tracker.Send(eventPayload.Build());
        }


        // CONNECT
        async Task<string> GetDataTask(string url)
        {
            using HttpClient httpClient = new HttpClient();
            string USER_ID;
            string USER_HASH;
            string url_args = string.Empty;

            /* SECURITY */

            if (App.IS_LOGGED(this))
            {
                USER_ID = App.USER_ID.ToString();
                url_args = "&USER_ID=" + USER_ID;
            }
            else if (App.IS_ANONYMOUSE_USER(this))
            {
                USER_HASH = App.ANONYMOUSE_USER_ID;
                url_args = "&ANONYMOUSE_USER=" + USER_HASH;
            }

            // A non-success status or a failed connection gives an empty string, which callers
            // treat as a failure.
            try
            {
                // A new HttpClient is created per call and disposed when the method ends.
                // Exception types other than the two caught below propagate to the awaiting
                // download method.
                return await httpClient.GetStringAsync(url);
            }
            catch (HttpRequestException)
            {
                return string.Empty;
            }
            catch (TaskCanceledException)
            {
                return string.Empty;
            }
        }

        /* PROMO DATA*/
        async public void DownloadPromoData(DownloadModes mode)
        {
            // A logged-in user id takes precedence over the anonymous id. When neither applies,
            // both parameters are still appended with empty values.
            string USER_ID = string.Empty;
            string USER_HASH = string.Empty;
            if (App.IS_LOGGED(this))
            {
                USER_ID = App.USER_ID.ToString();
            }
            else if (App.IS_ANONYMOUSE_USER(this))
            {
                USER_HASH = App.ANONYMOUSE_USER_ID;
            }

            App.LOG("HomeActivity", "Download promo mode: " + mode.ToString());

            // The pager stores fragments under the tag "android:switcher:<pager id>:<position>",
            // so position 0 finds the promo fragment. If it or its view is missing, the whole
            // method, including the NoData and IsData update, is skipped.
            Fragment_PromoList f = (Fragment_PromoList)SupportFragmentManager.FindFragmentByTag("android:switcher:" + Resource.Id.HomePager + ":" + 0);
            if (f != null && f.View != null)
            {
                if (mode == DownloadModes.Standard)
                {
                    // Standard mode returns at once when promotions are already loaded, without
                    // touching the loader or the empty-state view.
                    if (App.PromoList != null && App.PromoList.Count > 0)
                    {
                        return;
                    }

                    f.ShowLoader();

                    // promo_result is written only by a successful Pull and comes back from the
                    // bundle, so after recreation the last pulled response is shown without a
                    // request.
                    if (String.IsNullOrEmpty(promo_result))
                    {
                        App.LOG("HomeActivity", "Pobieranie danych z www - promo_list = null");

                        if (App.IS_CONNECTED(this))
                        {
                            string url = App.url_api + "get/items.ashx?mode=" + Dict.PromoList + "&USER_ID=" + USER_ID + "&ANONYMOUSE_USER=" + USER_HASH;
                            var v = await GetDataTask(url);
                            if (!String.IsNullOrEmpty(v))
                            {
                                RunOnUiThread(() =>
                                {
                                    // Replacing App.PromoList with a new list and then notifying
                                    // the adapter shows the new items. SetSelectionAfterHeaderView
                                    // scrolls to the first item below the list header.
                                    App.PromoList = JsonConvert.DeserializeObject<List<ApiItem>>(v);
                                    f.listAdapter.NotifyDataSetChanged();
                                    f.list.SetSelectionAfterHeaderView();
                                    f.HideLoader();
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    // Type 1 makes the retry button call DownloadPromoData again
                                    // with the same mode.
                                    this.CustomHomeAlert(1, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                    f.HideLoader();
                                });
                            }
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                f.HideLoader();
                                this.CustomHomeAlert(1, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                            });
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            App.PromoList = JsonConvert.DeserializeObject<List<ApiItem>>(promo_result);
                            f.listAdapter.NotifyDataSetChanged();
                            f.list.SetSelectionAfterHeaderView();
                            f.HideLoader();
                        });


                    }
                }
                else if (mode == DownloadModes.ChangeRegion)
                {
                    // The old promotions are cleared first, so a failed or offline reload leaves
                    // an empty list rather than the previous city's items.
                    if (App.PromoList != null && App.PromoList.Count > 0)
                        App.PromoList.Clear();

                    f.ShowLoader();
                    if (App.IS_CONNECTED(this))
                    {
                        string url_refresh = App.url_api + "get/items.ashx?mode=" + Dict.PromoList + "&USER_ID=" + USER_ID + "&ANONYMOUSE_USER=" + USER_HASH;
                        var v = await GetDataTask(url_refresh);
                        if (!string.IsNullOrEmpty(v))
                        {
                            RunOnUiThread(() =>
                            {
                                App.PromoList = JsonConvert.DeserializeObject<List<ApiItem>>(v);
                                f.listAdapter.NotifyDataSetChanged();
                                f.list.SetSelectionAfterHeaderView();
                                f.HideLoader();
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                this.CustomHomeAlert(1, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                f.HideLoader();
                            });
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            f.HideLoader();
                            this.CustomHomeAlert(1, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                        });
                    }
                }
                else if (mode == DownloadModes.Pull)
                {
                    if (App.IS_CONNECTED(this))
                    {
                        string url_refresh = App.url_api + "get/items.ashx?mode=" + Dict.PromoList + "&USER_ID=" + USER_ID + "&ANONYMOUSE_USER=" + USER_HASH;
                        var v = await GetDataTask(url_refresh);
                        if (!string.IsNullOrEmpty(v))
                        {
                            // Only the pull path saves the raw response, so a later recreation can
                            // reuse it through OnSaveInstanceState.
                            promo_result = v;
                            RunOnUiThread(() =>
                            {
                                App.PromoList = JsonConvert.DeserializeObject<List<ApiItem>>(v);

                                // The new data is assigned right away, but the adapter is notified
                                // only inside the delayed block. If the pull view is not
                                // refreshing, that block never runs.
                                if (f.ptr_view != null && f.ptr_view.RefreshState == PullToRefresharp.Android.Views.PullToRefresharpRefreshState.Refreshing)
                                {
                                    Handler handler = new Handler();
                                    // The 1000 ms delay holds the refresh indicator on screen
                                    // before it completes and the list redraws.
                                    handler.PostDelayed(() =>
                                    {
                                        f.ptr_view.OnRefreshCompleted();
                                        f.listAdapter.NotifyDataSetChanged();
                                        f.list.SetSelectionAfterHeaderView();
                                    }, 1000);
                                }
                                else
                                    App.LOG("HomeActivity", "Ptrview in promo is null");
                            });
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                this.CustomHomeAlert(1, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                // On failure the pull indicator is stopped only if it is still
                                // refreshing, so it does not spin forever.
                                if (f.ptr_view != null)
                                {
                                    if (f.ptr_view.RefreshState == PullToRefresharp.Android.Views.PullToRefresharpRefreshState.Refreshing)
                                    {
                                        f.ptr_view.OnRefreshCompleted();
                                    }
                                }
                            });
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            f.HideLoader();
                            this.CustomHomeAlert(1, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                            if (f.ptr_view != null)
                            {
                                if (f.ptr_view.RefreshState == PullToRefresharp.Android.Views.PullToRefresharpRefreshState.Refreshing)
                                {
                                    f.ptr_view.OnRefreshCompleted();
                                }

                            }
                        });
                    }
                }


                // Chooses the empty-state or the data view from whatever App.PromoList holds when
                // this line runs.
                if (App.PromoList == null || App.PromoList.Count == 0)
                {
                    f.NoData();
                }
                else
                {
                    f.IsData();
                }
            }
        }

        /* LIST DATA*/
        async public void DownloadListData(DownloadModes mode)
        {
            // Without a known location the list is not fetched. A wait dialog is shown, the mode
            // is remembered, and a location request is started. OnLocationChanged later calls this
            // method again with IS_WAIT_MODE.
            if (App.LAST_USER_LOCATION == null)
            {
                RunOnUiThread(() =>
                {
                    // Type 2 makes the dialog's retry button call DownloadListData with the same
                    // mode. It is kept in IS_WAIT_DIALOG so a later fix can close it.
                    IS_WAIT_DIALOG = this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), "Oczekiwanie na określenie lokalizacji", this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode);
                    IS_WAIT_DIALOG.Show();
                });

                IS_WAIT_FROM_CAT_TO_LOCATION = true;
                IS_WAIT_MODE = mode;

                // The provider is looked up again. If still none is enabled, no update is
                // requested and the wait dialog stays until the user acts on it.
                InitializeLocationManager();
                if (!string.IsNullOrEmpty(_locationProvider))
                {
                    _locationManager.RequestLocationUpdates(_locationProvider, 0L, 0f, this);
                }

            }
            else
            {
                App.LOG("HomeActivity", "Download property mode: " + mode.ToString());

                // Position 1 of the pager holds the category list fragment. As with promotions,
                // nothing happens if it or its view is not created yet.
                Fragment_CatList f = (Fragment_CatList)SupportFragmentManager.FindFragmentByTag("android:switcher:" + Resource.Id.HomePager + ":" + 1);
                if (f != null && f.View != null)
                {
                    if (mode == DownloadModes.Standard)
                    {
                        // Standard mode does nothing when the property list already has items, so
                        // revisiting the page keeps the current list and paging state.
                        if (App.PropertyList != null && App.PropertyList.Count > 0)
                        {
                            return;
                        }

                        f.ShowLoader();

                        if (String.IsNullOrEmpty(list_result))
                        {
                            if (App.IS_CONNECTED(this))
                            {
                                // Requests page current_page with 15 items per page for category
                                // current_cat. The response is a ListPagerResponse whose PAGES
                                // sets total_pages and whose ITEMS becomes the list.
                                string url = App.url_api + "get/items.ashx?mode=" + Dict.PagerList + "&page=" + this.current_page + " &items=15&CAT=" + this.current_cat;

                                var v = await GetDataTask(url);
                                if (!String.IsNullOrEmpty(v))
                                {
                                    RunOnUiThread(() =>
                                    {
                                        ListPagerResponse lpr = JsonConvert.DeserializeObject<ListPagerResponse>(v);
                                        this.total_pages = lpr.PAGES;
                                        App.PropertyList = lpr.ITEMS;

                                        f.listCatAdapter.NotifyDataSetChanged();
                                        f.list.SetSelectionAfterHeaderView();
                                        f.HideLoader();
                                    });
                                }
                                else
                                {
                                    RunOnUiThread(() =>
                                    {
                                        this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                        f.HideLoader();
                                    });
                                }
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    f.HideLoader();
                                    this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                });
                            }
                        }
                        else
                        {
                            // The saved string is deserialized as a plain item list, not a
                            // ListPagerResponse, so total_pages keeps its prior value. On a fresh
                            // instance that is 1, and with current_page 1 LoadMore returns at
                            // once.
                            App.LOG("HomeActivity", "Property list from bundle");

                            RunOnUiThread(() =>
                            {
                                App.PropertyList = JsonConvert.DeserializeObject<List<ApiItem>>(list_result);
                                f.listCatAdapter.NotifyDataSetChanged();
                                f.list.SetSelectionAfterHeaderView();
                                f.HideLoader();

                            });
                        }
                    }
                    else if (mode == DownloadModes.ChangeRegion)
                    {
                        // A region or category change starts paging over at page 1 of 1 until the
                        // response sets the real page count.
                        this.current_page = 1;
                        this.total_pages = 1;



                        // Existing items are cleared before the request, so on failure the list
                        // shows as empty rather than stale.
                        if (App.PropertyList != null && App.PropertyList.Count > 0)
                            App.PropertyList.Clear();

                        f.ShowLoader();
                        if (App.IS_CONNECTED(this))
                        {
                            string url_refresh = App.url_api + "get/items.ashx?mode=" + Dict.PagerList + "&page=" + this.current_page + " &items=15&CAT=" + this.current_cat;

                            var res = await GetDataTask(url_refresh);
                            if (!string.IsNullOrEmpty(res))
                            {
                                RunOnUiThread(() =>
                                {
                                    ListPagerResponse lpr = JsonConvert.DeserializeObject<ListPagerResponse>(res);
                                    this.total_pages = lpr.PAGES;
                                    App.PropertyList = lpr.ITEMS;
                                    f.listCatAdapter.NotifyDataSetChanged();
                                    f.list.SetSelectionAfterHeaderView();
                                    f.HideLoader();
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                    f.HideLoader();
                                });
                            }
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                f.HideLoader();
                                this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                            });
                        }
                    }
                    else if (mode == DownloadModes.Pull)
                    {
                        if (App.IS_CONNECTED(this))
                        {
                            // A pull always fetches page 1. current_page is reset to 1 only after
                            // a successful response, so a failed pull keeps the earlier paging
                            // state.
                            string url = App.url_api + "get/items.ashx?mode=" + Dict.PagerList + "&page=1&items=15&CAT=" + this.current_cat;

                            var res = await GetDataTask(url);
                            if (!string.IsNullOrEmpty(res))
                            {
                                RunOnUiThread(() =>
                                {
                                    ListPagerResponse lpr = JsonConvert.DeserializeObject<ListPagerResponse>(res);
                                    this.total_pages = lpr.PAGES;
                                    this.current_page = 1;
                                    App.PropertyList = lpr.ITEMS;

                                    f.listCatAdapter.NotifyDataSetChanged();
                                    f.list.SetSelectionAfterHeaderView();

                                    if (f.ptr_view != null && f.ptr_view.RefreshState == PullToRefresharp.Android.Views.PullToRefresharpRefreshState.Refreshing)
                                    {
                                        Handler handler = new Handler();
                                        // The refresh indicator completes 1000 ms after the data
                                        // has already been shown.
                                        handler.PostDelayed(() =>
                                        {
                                            f.ptr_view.OnRefreshCompleted();
                                        }, 1000);
                                    }
                                    else
                                        App.LOG("HomeActivity", "Ptrview in property is null");
                                });
                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                    if (f.ptr_view != null)
                                    {
                                        if (f.ptr_view.RefreshState == PullToRefresharp.Android.Views.PullToRefresharpRefreshState.Refreshing)
                                        {
                                            f.ptr_view.OnRefreshCompleted();
                                        }
                                    }
                                });
                            }
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                f.HideLoader();
                                this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                if (f.ptr_view != null)
                                {
                                    if (f.ptr_view.RefreshState == PullToRefresharp.Android.Views.PullToRefresharpRefreshState.Refreshing)
                                    {
                                        f.ptr_view.OnRefreshCompleted();
                                    }

                                }

                            });
                        }
                    }
                    else if (mode == DownloadModes.LoadMore)
                    {
                        // For example, with total_pages 3 and current_page 3 nothing is requested.
                        // With total_pages 5 and current_page 2, page 3 is fetched next.
                        if (this.total_pages <= this.current_page)
                            return;

                        if (App.IS_CONNECTED(this))
                        {
                            RunOnUiThread(() =>
                            {
                                // The footer loading indicator is shown instead of the full
                                // loader, so the items already listed stay visible.
                                f.loadingIndicator.Visibility = ViewStates.Visible;
                            });

                            // The next page is computed up front, but current_page advances only
                            // on success, so a failed load retries the same page.
                            var _next_page = this.current_page + 1;
                            string url = App.url_api + "get/items.ashx?mode=" + Dict.PagerList + "&page=" + _next_page + "&items=15&CAT=" + this.current_cat;

                            var res = await GetDataTask(url);

                            if (!string.IsNullOrEmpty(res))
                            {
                                RunOnUiThread(() =>
                                {
                                    ListPagerResponse lpr = JsonConvert.DeserializeObject<ListPagerResponse>(res);
                                    this.current_page = _next_page;
                                    this.total_pages = lpr.PAGES;

                                    // New items are appended to the existing list rather than
                                    // replacing it. This requires App.PropertyList to be non-null
                                    // from an earlier load.
                                    App.PropertyList.AddRange(lpr.ITEMS);

                                    // The indicator is hidden and the adapter notified after 1000
                                    // ms, so the appended items appear only after this delay.
                                    new Handler().PostDelayed(() =>
                                    {
                                        f.loadingIndicator.Visibility = ViewStates.Gone;
                                        f.listCatAdapter.NotifyDataSetChanged();
                                    }, 1000);
                                });



                            }
                            else
                            {
                                RunOnUiThread(() =>
                                {
                                    // On a failed page load only the footer indicator is hidden.
                                    // Retry repeats LoadMore with the unchanged current_page.
                                    this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_download_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                                    f.loadingIndicator.Visibility = ViewStates.Gone;
                                });
                            }
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                f.HideLoader();
                                this.CustomHomeAlert(2, this.GetString(Resource.String.akt_error_title), this.GetString(Resource.String.akt_connection_error), this.GetString(Resource.String.Ponow), this.GetString(Resource.String.Anuluj), mode).Show();
                            });
                        }
                    }


                    // Sets the empty-state or data view from App.PropertyList as it stands at this
                    // point.
                    if (App.PropertyList == null || App.PropertyList.Count == 0)
                    {
                        f.NoData();
                    }
                    else
                    {
                        f.IsData();
                    }
                }
            }
        }

        /// <summary>
        /// Builds, but does not show, an error dialog from the ConnectionAlert layout. type 1
        /// retries the promo download, type 2 the list download, and any other value only
        /// dismisses.
        /// </summary>
        AlertDialog CustomHomeAlert(int type, string title, string content, string rightBtTitle, string leftBtTitle, DownloadModes mode)
        {
            AlertDialog.Builder _builder = new AlertDialog.Builder(this);
            View dView = LayoutInflater.From(this).Inflate(Resource.Layout.ConnectionAlert, null);
            TextView tvHeader = dView.FindViewById<TextView>(Resource.Id.tvHeader);
            TextView tvContent = dView.FindViewById<TextView>(Resource.Id.tvContent);
            tvHeader.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
            tvContent.SetTypeface(App.GetFontNormal(this), TypefaceStyle.Normal);

            tvHeader.Text = title;
            tvContent.Text = content;

            _builder.SetView(dView);
            // The dialog is created before the click handlers are attached so both closures can
            // capture it and dismiss it.
            AlertDialog _dial = _builder.Create();

            Button btLeft = dView.FindViewById<Button>(Resource.Id.btPositiveDialog);
            Button btRight = dView.FindViewById<Button>(Resource.Id.btNegativeDialog);

            btLeft.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
            btRight.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);

            // Callers pass the cancel label as leftBtTitle, shown on the btPositiveDialog view,
            // and the retry label as rightBtTitle, shown on btNegativeDialog.
            btLeft.Text = leftBtTitle;
            btRight.Text = rightBtTitle;

            btLeft.Click += delegate
            {
                _dial.Dismiss();
            };

            btRight.Click += delegate
            {
                // The dialog is dismissed before the retry, so the new download can show its own
                // alert if it fails again.
                _dial.Dismiss();

                if (type == 1)
                {
                    DownloadPromoData(mode);
                }
                else if (type == 2)
                {
                    DownloadListData(mode);
                }
            };

            // The caller shows the dialog. DownloadListData also keeps a reference in
            // IS_WAIT_DIALOG so OnLocationChanged can dismiss it.
            return _dial;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Intent i = null;

            switch (item.ItemId)
            {
                // The action bar home button toggles the sliding menu and consumes the event.
                // Every other item falls through to the base implementation.
                case Android.Resource.Id.Home:
                    this.Toggle();

                    return true;
            }

            if (i != null)
                this.StartActivity(i);

            return base.OnOptionsItemSelected(item);
        }
    }
}
