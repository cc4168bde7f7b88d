/*
 * Shows the user's favourite offers in a paged list whose data lives in the shared App.FavList,
 * and ListFavAdapter reads from that same list. OnCreate wires the adapter and scroll listener and
 * then loads the first page. OnScroll requests the next page once the last row comes into view.
 * GetData downloads a JSON page and either replaces or extends App.FavList before refreshing the
 * adapter. On failure it offers a retry dialog that calls GetData again with the same mode. The
 * fields current_page, total_pages, lock_more and m_PreviousTotalCount together keep paging from
 * running twice or going past the last page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Android.Content;
using Android.App;
using Android.Widget;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Android.Text;
using Com.Nostra13.Universalimageloader.Core.Assist;

using Android.Views;
using Android.OS;

using Android.Graphics;

namespace dorleza
{
    /// <summary>
    /// Declaring Orientation in ConfigurationChanges makes Android skip recreating the activity on
    /// rotation, so the loaded list and paging fields survive.
    /// </summary>
    [Activity(Label = "ULUBIONE OFERTY", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/Theme.Dorleza")]
    public class FavActivity : Activity, AbsListView.IOnScrollListener
    {
        ListView list;
        ProgressBar progress;
        LinearLayout loadingIndicator;

        protected override void OnStart()
        {
            base.OnStart();
            Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStart(this);
        }

        protected override void OnStop()
        {
            base.OnStop();
            Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStop(this);
        }

        /// <summary>
        /// current_page counts the pages already shown. total_pages is updated from each response's
        /// PAGES value.
        /// </summary>
        int total_pages = 1;
        int current_page = 1;

        /// <summary>
        /// This starts true, so scrolling cannot trigger load-more until a response reports more
        /// than one page.
        /// </summary>
        bool lock_more = true;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // The span applies the bold App font to the upper-cased activity label shown in the
            // action bar.
            SpannableString s = new SpannableString(Title.ToUpper());
            s.SetSpan(new CustomTypefaceSpan("", App.GetFontBold(this)), 0, s.Length(), SpanTypes.ExclusiveExclusive);

            // Update the action bar title with the TypefaceSpan instance
            Java.Lang.ICharSequence title = s.SubSequenceFormatted(0, s.Length());
            ActionBar.TitleFormatted = title;

            SetContentView(Resource.Layout.listOffer);

            this.ActionBar.SetDisplayHomeAsUpEnabled(true);

            progress = FindViewById<ProgressBar>(Resource.Id.progress);
            list = FindViewById<ListView>(Resource.Id.list);
            loadingIndicator = FindViewById<LinearLayout>(Resource.Id.loader);

            loadingIndicator.Visibility = ViewStates.Gone;
            // The list stays invisible until the first response arrives, so an empty list is not
            // shown while loading.
            list.Visibility = ViewStates.Invisible;

            list.DividerHeight = 0;
            listAdapter = new ListFavAdapter(this, this.Resources.DisplayMetrics.WidthPixels, this.Resources.DisplayMetrics.Density);
            list.Adapter = listAdapter;


            bool pauseOnScroll = false;
            bool pauseOnFling = true;
            // The Universal Image Loader listener pauses image loading during flings and forwards
            // scroll events to this activity's OnScroll.
            PauseOnScrollListener listener = new PauseOnScrollListener(Com.Nostra13.Universalimageloader.Core.ImageLoader.Instance, pauseOnScroll, pauseOnFling, this);
            list.SetOnScrollListener(listener);


            GetData(Modes.OnStart);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // The handler is removed on pause and added on resume, so exactly one subscription
            // exists while the activity is visible. Without the removal, each resume would add
            // another handler and one tap would open several OfferActivity screens.
            list.ItemClick -= ListItemClick;
        }

        protected override void OnResume()
        {
            base.OnResume();
            list.ItemClick += ListItemClick;
        }

        /// <summary>
        /// Returns the response body as a string. Only HttpRequestException and
        /// TaskCanceledException become an empty string, which GetData treats the same as an empty
        /// body, meaning failure.
        /// </summary>
        private async Task<string> GetDataTask(string url)
        {
            using HttpClient client = new HttpClient();
            client.BaseAddress = new Uri(url);

            String result;
            try
            {
                result = await client.GetStringAsync(url);
            }
            catch (HttpRequestException)
            {
                result = string.Empty;
            }
            catch (TaskCanceledException)
            {
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        /// OnStart requests current_page and replaces App.FavList. LoadMore requests current_page +
        /// 1 and appends to it. Being async void, the method returns to its caller at the first
        /// await.
        /// </summary>
        private async void GetData(Modes mode)
        {
            App.LOG("FavActivity", "MODE = " + mode);

            if (App.IS_CONNECTED(this))
            {
                string USER_ID = string.Empty;
                string ANONYMOUSE_USER = string.Empty;
                
                // A logged-in user's id takes precedence. If the user is neither logged in nor
                // anonymous, both query values are sent empty.
                if (App.IS_LOGGED(this))
                {
                    USER_ID = App.USER_ID.ToString();
                }
                else if (App.IS_ANONYMOUSE_USER(this))
                {
                    ANONYMOUSE_USER = App.ANONYMOUSE_USER_ID;
                }

                string url = string.Empty;
                if (mode == Modes.OnStart)
                {
                    url = "http://api.offers.example/get/user/fav_offers.ashx?mode=1&page=" + current_page + " &items=15&USER_ID=" + USER_ID + "&ANONYMOUSE_USER=" + ANONYMOUSE_USER;
                }
                else
                {
                    // Nothing more is fetched once the last page has been shown. For example, with
                    // total_pages 3 and current_page 3 the method returns here.
                    if(total_pages <= current_page){
                        return;
                    }

                    RunOnUiThread(() => loadingIndicator.Visibility = ViewStates.Visible );
                    
                    // current_page is not advanced yet. It only moves to next_page once a
                    // non-empty response arrives, so a failed request can be retried for the same
                    // page.
                    int next_page = current_page + 1;
                    url = "http://api.offers.example/get/user/fav_offers.ashx?mode=1&page=" + next_page + " &items=15&USER_ID=" + USER_ID + "&ANONYMOUSE_USER=" + ANONYMOUSE_USER;
                }


                progress.Visibility = ViewStates.Visible;
                


                String response = await GetDataTask(url);
                if (!string.IsNullOrEmpty(response))
                {
                    ListPagerResponse resp = JsonConvert.DeserializeObject<ListPagerResponse>(response);

                    // lock_more is only ever cleared here, which happens once the server reports
                    // more than one page.
                    total_pages = resp.PAGES;
                    if (total_pages > 1)
                        lock_more = false;

                    // For example, with current_page 1 a LoadMore fetch of page 2 appends its
                    // ITEMS and sets current_page to 2.
                    if (mode == Modes.LoadMore)
                    {
                        current_page++;
                        App.FavList.AddRange(resp.ITEMS);
                    }
                    else
                    {
                        App.FavList = resp.ITEMS;
                    }

                    // The adapter reads App.FavList directly, so this notification is what makes
                    // the new or appended rows appear.
                    listAdapter.NotifyDataSetChanged();

                    RunOnUiThread(() =>
                    {
                        progress.Visibility = ViewStates.Gone;
                        loadingIndicator.Visibility = ViewStates.Gone;
                        list.Visibility = ViewStates.Visible;

                        if (mode == Modes.OnStart)
                        {
                            // When the first page is empty, a non-cancellable dialog is shown
                            // whose only button calls Close and leaves the screen.
                            if (resp.ITEMS.Count == 0)
                            {
                                CustomDialog.CustomCloseDialog(this, GetString(Resource.String.alert_titleInfo), GetString(Resource.String.alert_not_found_fav), GetString(Resource.String.alert_act_ok), this.Close).Show();
                            }
                        }
                    }); 
                }
                else
                {
                    RunOnUiThread(() => 
                    {
                        progress.Visibility = ViewStates.Gone;
                        loadingIndicator.Visibility = ViewStates.Gone;

                        // Here the request itself failed. The retry dialog re-runs GetData with
                        // the same mode.
                        CustomAlertDialog(GetString(Resource.String.alert_no_conn_title), GetString(Resource.String.alert_try_connection), GetString(Resource.String.alert_try_lt), GetString(Resource.String.alert_try_rt), mode).Show();  
                    }); 
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    progress.Visibility = ViewStates.Gone;
                    loadingIndicator.Visibility = ViewStates.Gone;

                    // With no connection no request is made. The same retry dialog is offered, but
                    // with the no-connection message.
                    CustomAlertDialog(GetString(Resource.String.alert_no_conn_title), GetString(Resource.String.alert_no_conn_content), GetString(Resource.String.alert_try_lt), GetString(Resource.String.alert_try_rt), mode).Show();
                }); 
            }
        }

        public void Close()
        {
            this.Finish();
            this.OverridePendingTransition(Resource.Animation.SlideInLeftOffer, Resource.Animation.SlideInRightOffer);
        }


        /// <summary>
        /// e.Position indexes App.FavList directly, since the adapter's GetItem returns null. The
        /// row is passed to OfferActivity as JSON under the "item" key.
        /// </summary>
        private void ListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e)
        {
            Intent intent = new Intent(this, typeof(OfferActivity));
            intent.PutExtra("item", JsonConvert.SerializeObject(App.FavList[e.Position]));
            this.StartActivity(intent);
            this.OverridePendingTransition(Resource.Animation.SlideInNoneOffer, Resource.Animation.SlideOutLeftOffer);
        }


        public void OnScrollStateChanged(AbsListView view, ScrollState state)
        {
        }

        /// <summary>
        /// Holds the row count at which load-more was last triggered, so repeated scroll events at
        /// that count do nothing.
        /// </summary>
        private int m_PreviousTotalCount;

        /// <summary>
        /// For example, with totalItemCount 15, firstVisibleItem 10 and visibleItemCount 5, the sum
        /// 15 reaches the end. Load-more fires once, and later events wait until the count changes
        /// from 15.
        /// </summary>
        public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
        {
            if (totalItemCount == 0 || this.listAdapter == null)
                return;

            if (m_PreviousTotalCount == totalItemCount)
                return;

            bool loadMore = firstVisibleItem + visibleItemCount >= totalItemCount;

            if (loadMore)
            {
                m_PreviousTotalCount = totalItemCount;

                if (!lock_more)
                    this.GetData(Modes.LoadMore);
            }
        }


        /// <summary>
        /// Same layout as CustomDialog.CustomAlertDialog, but its buttons depend on mode. The left
        /// button leaves the activity only when the first load failed, and the right button
        /// retries.
        /// </summary>
        private AlertDialog CustomAlertDialog(string title, string content, string leftBtTitle, string rightBtTitle, Modes mode)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this);
            View view = LayoutInflater.From(this).Inflate(Resource.Layout.customAlertDialog, null);

            TextView tvTitle = view.FindViewById<TextView>(Resource.Id.tVTitle);
            TextView tvContent = view.FindViewById<TextView>(Resource.Id.tVContent);

            tvTitle.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
            tvContent.SetTypeface(App.GetFontNormal(this), TypefaceStyle.Normal);

            tvTitle.Text = title;
            tvContent.Text = content;

            builder.SetView(view);
            AlertDialog _dial = builder.Create();

            Button btLeft = view.FindViewById<Button>(Resource.Id.btLeft);
            Button btRight = view.FindViewById<Button>(Resource.Id.btRight);

            btLeft.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
            btRight.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);

            btLeft.Text = leftBtTitle;
            btRight.Text = rightBtTitle;

            btLeft.Click += delegate
            {
                // If the first page failed there is nothing to show, so the activity is closed.
                // After a failed load-more, the rows already loaded remain.
                if (mode == Modes.OnStart)
                {
                    _dial.Dismiss();
                    this.Finish();
                    this.OverridePendingTransition(Resource.Animation.SlideInLeftOffer, Resource.Animation.SlideInRightOffer);
                }
                else
                {
                    _dial.Dismiss();
                }
            };

            btRight.Click += delegate
            {
                _dial.Dismiss();
                // The retry uses the same mode, so a failed page-two request asks for page two
                // again.
                GetData(mode);
            };

            return _dial;
        }




        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                // The action bar's up arrow closes the screen with the same slide animation as
                // Close.
                case Android.Resource.Id.Home:

                    Close();
                    return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.OverridePendingTransition(Resource.Animation.SlideInLeftOffer, Resource.Animation.SlideInRightOffer);
        }

        /// <summary>
        /// Selects whether GetData fetches the current page and replaces the list, or fetches the
        /// next page and appends.
        /// </summary>
        private enum Modes
        {
            OnStart = 0,
            LoadMore = 1
        }

        public ListFavAdapter listAdapter { get; set; }
    }
}
