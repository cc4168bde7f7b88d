/*
 * Registers the device for Google Cloud Messaging, reacts to incoming pushes, and shows an offer
 * screen. PushHandlerBroadcastReceiver only declares the intent filters and sender ids. Its
 * generic base hands each intent to PushHandlerService. That service posts each new registration
 * id to the backend with the current user or anonymous id, and turns each message into either an
 * offer notification or a check that a repeating alarm exists. OfferFromPushActivity reads an ID
 * extra and downloads the offer JSON asynchronously under a timer-based timeout. It then fills its
 * views, map image and gallery on the UI thread; its offer field stays null until that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net;
using System.Collections.Specialized;

using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;

namespace dorleza
{
    /// <summary>
    /// The Permission means only senders holding the C2DM send permission can deliver here. The
    /// three filters cover incoming messages, registration results and retry intents, each limited
    /// to the app's package category.
    /// </summary>
    [BroadcastReceiver(Permission = "com.google.android.c2dm.permission.SEND")]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" }, Categories = new[] { "pl.evsavan.dorleza" })]
    [IntentFilter(new[] { "com.google.android.c2dm.intent.REGISTRATION" }, Categories = new[] { "pl.evsavan.dorleza" })]
    [IntentFilter(new[] { "com.google.android.gcm.intent.RETRY" }, Categories = new[] { "pl.evsavan.dorleza" })]
    public class PushHandlerBroadcastReceiver : PushHandlerBroadcastReceiverBase<PushHandlerService>
    {
        // Log tag shared by every push-related log call in the service.
        public const string TAG = "PUSH";
        // Handed to the service base constructor, so the receiver and the service use the same
        // sender list when registering.
        public static string[] SENDER_IDS = new string[] { "YOUR_GCM_SENDER_ID" };
    }

    [Service] //Must use the service tag
    public class PushHandlerService : PushHandlerServiceBase
    {
        public PushHandlerService() : base(PushHandlerBroadcastReceiver.SENDER_IDS) { }

        /// <summary>
        /// Runs with a new registration id and posts it with a blocking WebClient.UploadValues
        /// call. The registered-on-server flag becomes true only after the upload returns, and
        /// false on a WebException. When there is no connection nothing is sent and the flag is
        /// left as it was.
        /// </summary>
        protected override void OnRegistered(Context context, string registrationId)
        {
            App.LOG(PushHandlerBroadcastReceiver.TAG, "GCM Registered: " + registrationId);
            if(App.IS_CONNECTED(this))
            {
                // Both start empty so the server always receives all three form fields. At most
                // one gets a value, and a logged-in user takes precedence over an anonymous one.
                string USER = string.Empty;
                string ANON = string.Empty;
                if (App.IS_LOGGED(this))
                {
                    USER = App.USER_ID.ToString();
                }
                else if(App.IS_ANONYMOUSE_USER(this))
                {
                    ANON = App.ANONYMOUSE_USER_ID;
                }
                App.LOG(PushHandlerBroadcastReceiver.TAG, "DEVICE: " + registrationId + ", USER: " + USER);

                using (var wc = new WebClient())
                {
                    try
                    {
                        var url = @"http://api.dealsapp.example/get/user/pushregister.ashx";
                        var parameters = new NameValueCollection();
                        parameters.Add("DEVICE", registrationId);
                        parameters.Add("USER", USER);
                        parameters.Add("ANONYMOUSE_USER", ANON);

                        // Form-encoded POST. An exception other than WebException is not caught
                        // here, so the flag is then not updated at all.
                        wc.UploadValues(url, "POST", parameters);
                        // Set only after UploadValues returned, so true means the server answered
                        // without an HTTP error.
                        PushClient.SetRegisteredOnServer(context, true);

                        App.LOG(PushHandlerBroadcastReceiver.TAG, "DEVICE: " + registrationId + ", USER: " + USER);
                    }
                    catch (WebException e)
                    {
                        // Recording false lets code that reads this flag see that the backend does
                        // not yet know this id.
                        PushClient.SetRegisteredOnServer(context, false);
                        App.LOG(PushHandlerBroadcastReceiver.TAG, "Cannot registered for push, id: " + registrationId + "\n" + e.Message);
                    }
                }
            }
            else
            {
                App.LOG(PushHandlerBroadcastReceiver.TAG, "NO INTERNET: Cannot registered for push, id: " + registrationId);
            }
        }

        /// <summary>
        /// Only logs; the backend is not told that the id was dropped.
        /// </summary>
        protected override void OnUnRegistered(Context context, string registrationId)
        {
            App.LOG(PushHandlerBroadcastReceiver.TAG, "GCM Unregistered: " + registrationId);
        }

        /// <summary>
        /// Every extra is first collected into msg as a key=value line. Only TYPE then decides the
        /// branch: "1" builds an offer notification, and any other value, including a missing TYPE,
        /// goes to the alarm check.
        /// </summary>
        protected override void OnMessage(Context context, Intent intent)
        {            
            App.LOG(PushHandlerBroadcastReceiver.TAG, "GCM Message Received!");
            var msg = new StringBuilder();
            if (intent != null && intent.Extras != null)
            {
                foreach (var key in intent.Extras.KeySet())
                    msg.AppendLine(key + "=" + intent.Extras.Get(key).ToString());

                string type = intent.Extras.GetString("TYPE");
                // A missing TYPE extra gives null, which does not equal "1", so such messages take
                // the alarm branch.
                if(type == "1")
                {
                    string ID = intent.Extras.GetString("ID");
                    string NAME = intent.Extras.GetString("NAME");
                    string ADDRESS = intent.Extras.GetString("ADDRESS");
                    string PERCENT = intent.Extras.GetString("PERCENT");
                    string IMG = intent.Extras.GetString("IMG");
                    // Arguments follow the method signature order (ID, NAME, IMG, ADDRESS,
                    // PERCENT), not the order the extras were read in.
                    createOfferNotification(ID, NAME, IMG, ADDRESS, PERCENT);
                }
                else{
                    //create alarm if not exists
                    CustomBroadcastReceiver alarm = new CustomBroadcastReceiver();
                    
                    // Checking first stops every non-offer push from re-creating the alarm.
                    bool alarmUp = alarm.IsActiveAlarm(context);

                    if (!alarmUp)
                    {
                        //create new alarm
                        alarm.SetAlarm(this, 1 * 60 * 60 * 1000);
                        // The interval passed to SetAlarm above works out as 1*60*60*1000 =
                        // 3,600,000.
                        App.LOG("ALARM MANAGER", "Alarm no set - setting from push");
                    }
                    else
                    {
                        App.LOG("ALARM MANAGER", "Alarm is set - not setting from push");
                    }
                }
            }
        }

        /// <summary>
        /// Logs the error, then returns the base class's decision about whether to retry.
        /// </summary>
        protected override bool OnRecoverableError(Context context, string errorId)
        {
            App.LOG(PushHandlerBroadcastReceiver.TAG, "Recoverable Error: " + errorId);
            return base.OnRecoverableError(context, errorId);
        }

        /// <summary>
        /// Non-recoverable errors are only logged; nothing is retried or reported to the user.
        /// </summary>
        protected override void OnError(Context context, string errorId)
        {
            App.LOG(PushHandlerBroadcastReceiver.TAG, "GCM Error: " + errorId);
        }

        /// <summary>
        /// Builds and posts the offer notification. The image is fetched with Picasso's blocking
        /// Get() before anything is posted. Notification id 1 is constant, so a newer offer
        /// replaces the previous one instead of stacking.
        /// </summary>
        void createOfferNotification(string ID, string NAME, string IMG, string ADDRESS, string PERCENT)
        {
            Intent resultIntent = new Intent(this, typeof(dorleza.OfferActivity));
            // long.Parse throws on a null or non-numeric ID, and then no notification is posted.
            resultIntent.PutExtra("ID", long.Parse(ID));
            // NewTask is required to start an activity from a non-activity context. ClearTask
            // starts the task fresh, so the offer screen is at the root of its back stack.
            resultIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);

            //setup custom layout for notification
            RemoteViews remoteViews = new RemoteViews(this.PackageName, Resource.Layout.notification);
            // The RemoteViews layout becomes the expanded view, showing the same NAME and ADDRESS
            // with the downloaded image.
            remoteViews.SetTextViewText(Resource.Id.title, NAME);
            remoteViews.SetTextViewText(Resource.Id.caption, ADDRESS);
            // Get() blocks until the image has loaded; a download failure throws out of this
            // method.
            remoteViews.SetImageViewBitmap(Resource.Id.image, Com.Squareup.Picasso.Picasso.With(this).Load("http://cdn.dealsapp.example/" + IMG).Get());

            //notify service
            NotificationManager mNotificationManager = GetSystemService(Context.NotificationService) as NotificationManager;
            NotificationCompat.BigPictureStyle bigpicture = new NotificationCompat.BigPictureStyle();
            bigpicture.BigPicture(Com.Squareup.Picasso.Picasso.With(this).Load("http://cdn.dealsapp.example/" + IMG).Get());
            bigpicture.SetBigContentTitle(NAME);
            bigpicture.SetSummaryText(ADDRESS);
            // The collapsed view shows a fixed title and PERCENT followed by "% taniej"; for
            // example, PERCENT "30" gives "30% taniej". The vibrate pattern alternates off and on
            // durations in milliseconds: wait 50, buzz 200, wait 100, buzz 200.
            Notification notification = new Notification.Builder(this)
                .SetContentTitle("Nowa oferta")
                .SetContentText(PERCENT + "% taniej")
                .SetSmallIcon(Resource.Drawable.push_icon)
                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                .SetVibrate(new long[] { 50, 200, 100, 200 })
                .Build();
            // Plain assignment replaces whatever flags Build set, leaving only AutoCancel, so
            // tapping the notification removes it.
            notification.Flags = NotificationFlags.AutoCancel;
            // The expanded custom layout is attached after Build because the builder chain above
            // does not set it.
            notification.BigContentView = remoteViews;

            // Request code 0 is reused every time, so UpdateCurrent overwrites the extras of the
            // existing pending intent. A tap therefore opens the newest offer's ID. OneShot lets
            // the intent fire only once.
            notification.ContentIntent = PendingIntent.GetActivity(this, 0, resultIntent, PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent);

            mNotificationManager.Notify(1, notification);
        }

        /// <summary>
        /// Downloads the URL synchronously and decodes the bytes. It returns null for an empty
        /// body, and also when BitmapFactory cannot decode the data. A WebException from the
        /// download propagates to the caller.
        /// </summary>
        private Android.Graphics.Bitmap GetImageBitmapFromUrl(string url)
        {
            Android.Graphics.Bitmap imageBitmap = null;

            using (var webClient = new WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }

            return imageBitmap;
        }
    }
    /// <summary>
    /// Locked to portrait. Declaring Orientation in ConfigurationChanges keeps the activity from
    /// being recreated on rotation.
    /// </summary>
    [Activity(ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Label = "", Theme = "@style/Theme.Dorleza")]
    public class OfferFromPushActivity : Activity
    {
        private ProgressDialog _progressDialog;
        /// <summary>
        /// Timeout for the current GetOffer download; each call creates a new one.
        /// </summary>
        System.Timers.Timer timer;
        private ImageView imgMain;
        private TextView tbOfferName;
        private TextView tbLocaleAddress;
        private TextView tbOldPrice;
        private TextView tbLocaleName;
        private ImageView googleMap2;
        private ImageView ic_phone;
        private LinearLayout locationContainer;
        /*ZXing.Net.Mobile*/
        private ZXing.Mobile.MobileBarcodeScanner scanner;
        /// <summary>
        /// Null until a download deserializes successfully. The location click and share menu check
        /// it before use.
        /// </summary>
        ApiItem offer;
        /*CUSTOM ZXING OVERLAY*/
        private View zxingOverlay;
        /*DYNAMIC MAP SIZE*/
        int g_width;
        /// <summary>
        /// g_width and g_height are the map image size in pixels, set in OnCreate and later
        /// converted to dp for the map URL.
        /// </summary>
        int g_height;
        TextView tbDesc;
        TextView tbTerms;
        TextView tbTermsTitle;
        LinearLayout galleryContainer;
        /// <summary>
        /// Side length in pixels of each square gallery thumbnail, computed in OnCreate.
        /// </summary>
        int imgsize;

        /// <summary>
        /// Builds a static map URL centred on one marker. The en-US culture makes coordinates use a
        /// dot: 52.23 stays "52.23", where a comma-decimal culture would write "52,23" and break
        /// the markers value. Width and height are expected in dp, and scale multiplies the
        /// returned pixel size.
        /// </summary>
        public static string GoogleMapUrl(double lat, double lng, int width, int height, int scale)
        {
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("en-US");
            return string.Format("http://maps.googleapis.com/maps/api/staticmap?sensor=false&zoom=15&size={0}x{1}&markers={2},{3}&scale={4}",
                width.ToString(), height.ToString(), lat.ToString(ci), lng.ToString(ci), scale.ToString());
        }

        /*ZXING.NET*/
        void HandleScanResult(ZXing.Result result)
        {
            // A null result or empty text is reported as a cancelled scan.
            string msg = string.Empty;

            if (result != null && !string.IsNullOrEmpty(result.Text))
                msg = "Found Barcode: " + result.Text;
            else
                msg = "Scanning Canceled!";

            // RunOnUiThread ensures the toast is shown on the UI thread, whichever thread the
            // awaited scan resumes on.
            RunOnUiThread(() => Android.Widget.Toast.MakeText(this, msg, Android.Widget.ToastLength.Short).Show());
        }

        /// <summary>
        /// Nothing extra is saved. On recreation OnCreate reads the ID extra again and refetches
        /// the offer.
        /// </summary>
        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        /*custom on back pressed */
        public override void OnBackPressed()
        {
            // The base call finishes this activity. HomeActivity is then started with ClearTop and
            // ReorderToFront, so an existing home instance is brought forward instead of a new one
            // being stacked.
            base.OnBackPressed();
            Intent i = new Intent(this, typeof(HomeActivity));
            i.AddFlags(ActivityFlags.ClearTop | ActivityFlags.ReorderToFront);
            StartActivity(i);
            OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_left);
            this.Finish();
        }

        /// <summary>
        /// Downloads one offer by id and fills the screen. The progress dialog is shown first, and
        /// the completion handler dismisses it on success and on failure. A failure or timeout
        /// shows a dialog whose OK button calls this method again with the same ID.
        /// </summary>
        void GetOffer(long ID)
        {
            var connectivityManager = (Android.Net.ConnectivityManager)GetSystemService(Android.Content.Context.ConnectivityService);
            var activeConnection = connectivityManager.ActiveNetworkInfo;
            // Without an active, connected network no request is made; the else branch offers a
            // retry instead.
            if (activeConnection != null && activeConnection.IsConnected)
            {            
                System.Uri uri = new System.Uri("http://api.dealsapp.example/get/item.ashx?ID=" + ID);
                System.Net.WebClient wc = new System.Net.WebClient();

                // The handler stops and disposes the timer first, so it cannot cancel a request
                // that has already finished. It then disposes the client.
                wc.DownloadStringCompleted += delegate(object s2, System.Net.DownloadStringCompletedEventArgs e2)
                {
                    if (timer != null)
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                    wc.Dispose();
                    try
                    {
                        // Result throws when the download failed or was cancelled by the timeout,
                        // sending control to the catch. Deserialization and the view updates run
                        // later inside the posted lambda, outside this try.
                        string result = e2.Result;
                        RunOnUiThread(() =>
                        {
                            offer = Newtonsoft.Json.JsonConvert.DeserializeObject<ApiItem>(result);

                            string s_url = "http://cdn.dealsapp.example/";
                            string img_url = string.Empty;
                            // IMG_T "O" uses the offers folder and "L" the locales folder; for
                            // example, IMG 123 with "O" gives offers/123-big.jpg under the CDN
                            // base. Any other IMG_T leaves img_url empty and still passes it to
                            // DisplayImage.
                            if (offer.IMG.HasValue)
                            {
                                if (offer.IMG_T == "O")
                                {
                                    img_url = string.Format("{0}{1}/{2}-big.jpg", s_url, "offers", offer.IMG.Value.ToString());
                                }
                                else if (offer.IMG_T == "L")
                                {
                                    img_url = string.Format("{0}{1}/{2}-big.jpg", s_url, "locales", offer.IMG.Value.ToString());
                                }
                                ImageLoader.Instance.DisplayImage(img_url, imgMain);
                            }
                            else
                            {
                                imgMain.Visibility = ViewStates.Gone;
                            }

                            tbOfferName.Text = offer.NAME;

                            ic_phone.Click += Call;

                            if (offer.O_PRICE.HasValue)
                            {
                                tbOldPrice.Text = offer.O_PRICE.Value.ToString() + " PLN";
                                // OR-ing in StrikeThruText keeps the view's existing paint flags
                                // and only adds the strike-through.
                                tbOldPrice.PaintFlags = tbOldPrice.PaintFlags | Android.Graphics.PaintFlags.StrikeThruText;
                            }
                            else
                            {
                                tbOldPrice.Visibility = ViewStates.Gone;
                            }
                            tbLocaleName.Text = offer.L_NAME;
                            tbLocaleAddress.Text = offer.ADDR;
                            // g_width and g_height are pixels, so dividing by density gives dp,
                            // and scale 2 asks for a double-resolution image. Example: 1080 px
                            // wide at density 3 gives g_width 960 and g_height 480, so the URL
                            // requests 320x160 at scale 2.
                            string map_url = GoogleMapUrl(offer.LAT, offer.LNG, (int)(g_width / Resources.DisplayMetrics.Density),
                                        (int)(g_height / Resources.DisplayMetrics.Density), 2);
                            ImageLoader.Instance.DisplayImage(map_url, googleMap2);

                            tbDesc.TextFormatted = Android.Text.Html.FromHtml(offer.DESC);

                            // With empty or null terms, the title, the body and the termsdecline
                            // layout are all hidden, so no empty section remains.
                            if (!string.IsNullOrEmpty(offer.TERMS))
                            {
                                tbTermsTitle.SetTypeface(App.GetFontBold(this), Android.Graphics.TypefaceStyle.Normal);
                                tbTerms.TextFormatted = Android.Text.Html.FromHtml(offer.TERMS);
                            }
                            else
                            {
                                tbTermsTitle.Visibility = ViewStates.Gone;
                                tbTerms.Visibility = ViewStates.Gone;
                                LinearLayout termsdecline = FindViewById<LinearLayout>(Resource.Id.termsdecline);
                                termsdecline.Visibility = ViewStates.Gone;
                            }

                            // A tap opens GalleryActivity with the whole GAL array, not just the
                            // thumbnails shown.
                            galleryContainer.Click += delegate {
                                var intent = new Intent(this, typeof(GalleryActivity));
                                intent.PutExtra("gal", offer.GAL);
                                StartActivity(intent);
                            };

                            // Each entry loses its last two characters before the "-list.jpg" name
                            // is built; an entry like "12-O" becomes "12". Entries containing "O"
                            // anywhere load from the offers folder, and all others from locales.
                            // An entry shorter than two characters makes Remove throw.
                            foreach (string item in offer.GAL)
                            {
                                var gal = new ImageView(this);
                                string gal_url;
                                if(item.Contains("O"))
                                {
                                    gal_url = "http://cdn.dealsapp.example/offers/" + item.Remove(item.Length - 2) + "-list.jpg";
                                }
                                else
                                {
                                    gal_url = "http://cdn.dealsapp.example/locales/" + item.Remove(item.Length - 2) + "-list.jpg";
                                }
                                // The view is added before LayoutParameters is touched. A new
                                // ImageView has no layout params until its parent LinearLayout
                                // assigns default ones.
                                galleryContainer.AddView(gal);
                                gal.SetAdjustViewBounds(true);
                                gal.LayoutParameters.Width = imgsize;
                                gal.LayoutParameters.Height = imgsize;
                                ImageLoader.Instance.DisplayImage(gal_url, gal);
                            }

                            // Dismissed only after every view has been filled, so the dialog
                            // covers the whole update.
                            _progressDialog.Dismiss();
                        });                       
                    }
                    catch
                    {
                        // OK dismisses this dialog and retries the whole download. Cancel only
                        // closes it, leaving the screen with its initial contents.
                        RunOnUiThread(() =>
                        {
                            AlertDialog.Builder builder = new AlertDialog.Builder(this);
                            Android.App.AlertDialog dialog = builder.Create();
                            dialog.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                            dialog.SetTitle(Resource.String.dialog1_eerror5);
                            dialog.SetButton(GetString(Resource.String.ok), (s, ev) =>
                            {
                                dialog.Dismiss();
                                GetOffer(ID);
                            });
                            dialog.SetButton2(GetString(Resource.String.cancel), (s, ev) =>
                            {
                                dialog.Dismiss();
                            });
                            dialog.Show();
                            _progressDialog.Dismiss();
                        });                        
                    }
                };
                // Shown before the async call starts, so the completion handler always has a
                // dialog to dismiss.
                _progressDialog = ProgressDialog.Show(this, "Trwa pobieranie danych", "Proszę czekać...");
                wc.DownloadStringAsync(uri);
                //add timeout
                timer = new System.Timers.Timer(this.Resources.GetInteger(Resource.Integer.timeout_webapi));
                timer.Start();
                timer.Elapsed += delegate
                {
                    wc.CancelAsync();
                    timer.Stop();
                };
            }
            else
            {
                // OK retries GetOffer, which checks connectivity again. Cancel only hides the
                // dialog.
                RunOnUiThread(() =>
                {
                    AlertDialog.Builder builder = new AlertDialog.Builder(this);
                    Android.App.AlertDialog dialog = builder.Create();
                    dialog.SetIconAttribute(Android.Resource.Attribute.AlertDialogIcon);
                    dialog.SetTitle(Resource.String.dialog1_eerror4);
                    dialog.SetButton(GetString(Resource.String.ok), (s, ev) =>
                    {
                        dialog.Dismiss();
                        GetOffer(ID);
                    });
                    dialog.SetButton2(GetString(Resource.String.cancel), (s, ev) =>
                    {
                        dialog.Hide();
                    });
                    dialog.Show();
                });
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.OfferLayout);

            scanner = new ZXing.Mobile.MobileBarcodeScanner(this);

            ActionBar.SetDisplayHomeAsUpEnabled(true);

            // 870 by 420 fixes the main image's aspect ratio. A 1080 px wide screen gives
            // 1080*420/870 = 521 px of height with integer division.
            int width = 870;
            int height = 420;

            int widthPixels = Resources.DisplayMetrics.WidthPixels;
            int imgHeight = widthPixels * height / width;

            imgMain = FindViewById<ImageView>(Resource.Id.imageView1);
            imgMain.LayoutParameters.Width = widthPixels;
            imgMain.LayoutParameters.Height = imgHeight;

            Button btnScan = FindViewById<Button>(Resource.Id.scanEntryBtn);
            btnScan.SetTypeface(App.GetFontBold(this), Android.Graphics.TypefaceStyle.Normal);
            btnScan.Click += async delegate(object sender, EventArgs e)
            {
            };

            tbOfferName = FindViewById<TextView>(Resource.Id.textView1);
            tbOfferName.SetTypeface(App.GetFontBold(this), Android.Graphics.TypefaceStyle.Normal);

            ic_phone = FindViewById<ImageView>(Resource.Id.ic_phone);

            TextView tbDescTitle = FindViewById<TextView>(Resource.Id.tbDescTitle);
            tbDescTitle.SetTypeface(App.GetFontBold(this), Android.Graphics.TypefaceStyle.Normal);

            /*DYNAMIC MAP SIZE*/
            g_width = this.Resources.DisplayMetrics.WidthPixels - (int)(40 * this.Resources.DisplayMetrics.Density);
            // The map is the screen width minus 40 dp of margins, and half as tall. At 1080 px and
            // density 3 that is 960 by 480 px.
            g_height = g_width / 2;

            tbOldPrice = FindViewById<TextView>(Resource.Id.tbOldPrice);
            tbLocaleName = FindViewById<TextView>(Resource.Id.textView3);
            tbLocaleAddress = FindViewById<TextView>(Resource.Id.textView4);

            googleMap2 = FindViewById<ImageView>(Resource.Id.googleMap2);
            googleMap2.LayoutParameters.Width = g_width;
            googleMap2.LayoutParameters.Height = g_height;

            locationContainer = FindViewById<LinearLayout>(Resource.Id.locationContainer);

            tbDesc = FindViewById<TextView>(Resource.Id.tbDesc);
            tbTerms = FindViewById<TextView>(Resource.Id.tbTerms);
            tbTermsTitle = FindViewById<TextView>(Resource.Id.tbTermsTitle);

            // Three thumbnails per row after 20 dp of padding. At 1080 px and density 3, (1080 -
            // 60) / 3 = 340 px each.
            imgsize = (this.Resources.DisplayMetrics.WidthPixels - (int)(20 * this.Resources.DisplayMetrics.Density)) / 3;
            galleryContainer = FindViewById<LinearLayout>(Resource.Id.galleryContainer);
            // The ID must arrive as a numeric string extra. If GetStringExtra returns null, or the
            // text is not a number, long.Parse throws.
            if (Intent.Extras != null)
            {
                if (Intent.HasExtra("ID"))
                {
                    GetOffer(long.Parse(Intent.GetStringExtra("ID")));
                }
            }
        }

        /// <summary>
        /// Reads editText1 from the dialog and acts only when the text is longer than three
        /// characters. It strips "zł", parses the rest with the current culture (for example
        /// "12,50zł" becomes "12,50"), shows the parsed value and starts a scan. Text that does not
        /// parse makes decimal.Parse throw.
        /// </summary>
        private void OkClicked(object sender, DialogClickEventArgs args)
        {
            var dialog = (Android.App.AlertDialog)sender;
            var v = (EditText)dialog.FindViewById(Resource.Id.editText1);
            if (v != null)
            {
                if (v.Text.Length > 3)
                {
                    string amount = v.Text.Replace("zł", string.Empty);
                    decimal result = decimal.Parse(amount);
                    Toast.MakeText(this, result.ToString(), ToastLength.Short).Show();
                    scanme();
                }
            }
        }

        /// <summary>
        /// Uses the custom overlay layout instead of the library's default one. It waits for the
        /// scan to finish, then passes the result, which may be null, to HandleScanResult.
        /// </summary>
        async void scanme()
        {
            scanner.UseCustomOverlay = true;

            var ops = new ZXing.Mobile.MobileBarcodeScanningOptions();
            ops.AutoRotate = false;

            // Inflate our custom overlay from a resource layout
            // We need to pass null since this will be inflated into a ViewGroup later
            zxingOverlay = LayoutInflater.FromContext(this).Inflate(Resource.Layout.zxing_overlay, null);

            // Set the overlay
            scanner.CustomOverlay = zxingOverlay;

            // Start scanning!
            ZXing.Result result = await scanner.Scan(ops);

            // We're done here
            HandleScanResult(result);
        }

        private void CancelClicked(object sender, DialogClickEventArgs args)
        {
        }

        /// <summary>
        /// ActionCall places the call directly rather than opening the dialer, which needs the
        /// call-phone permission at runtime.
        /// </summary>
        void Call(object sender, EventArgs e)
        {
            var uri = Android.Net.Uri.Parse("tel:+48500000000");
            var intent = new Intent(Intent.ActionCall, uri);
            StartActivity(intent);
        }

        protected override void OnPause()
        {
            base.OnPause();
            // Removing the handler here pairs with adding it in OnResume. It stays attached
            // exactly once while the activity is in the foreground.
            locationContainer.Click -= OnLocationClick;
        }

        protected override void OnResume()
        {
            base.OnResume();
            locationContainer.Click += OnLocationClick;
        }

        void OnLocationClick(object sender, EventArgs e)
        {
            // Until the offer has loaded there are no coordinates to show, so a click does
            // nothing.
            if (offer == null)
                return;
            var intent = new Intent(this, typeof(MapActivity));
            intent.PutExtra("latitude", offer.LAT);
            intent.PutExtra("longitude", offer.LNG);
            intent.PutExtra("title", offer.L_NAME);
            intent.PutExtra("desc", offer.ADDR);
            StartActivity(intent);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            this.MenuInflater.Inflate(Resource.Menu.top_menu, menu);
            return true;
        }

        /// <summary>
        /// Home repeats the back navigation: reuse HomeActivity, finish, then play the slide-out
        /// animation. Share builds an intent only once offer is loaded. Every path except Home
        /// falls through to the base implementation.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            Intent intent = null;
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    Intent homeIntent = new Intent(this, typeof(HomeActivity));
                    homeIntent.AddFlags(ActivityFlags.ClearTop | ActivityFlags.ReorderToFront);
                    this.StartActivity(homeIntent);
                    this.Finish();
                    OverridePendingTransition(Resource.Animation.hold, Resource.Animation.slide_out_left);
                    return true;
                case Resource.Id.m_share:
                    if (offer != null)
                        intent = CreateShareIntent();
                    break;
            }

            if (intent != null)
            {
                this.StartActivity(Intent.CreateChooser(intent, "Podziel się ofertą"));
            }

            return base.OnOptionsItemSelected(item);
        }

        private Android.Content.Intent CreateShareIntent()
        {
            Intent intent = new Intent(Intent.ActionSend);
            //Specify that the intent is for sending plain text
            intent.SetType("text/plain");
            //Add text
            intent.PutExtra(Intent.ExtraSubject, "Ekstra title");
            // The text joins the offer name and the locale name. CreateShareIntent relies on its
            // caller having checked that offer is not null.
            intent.PutExtra(Intent.ExtraText, "Polecam świetną ofertę na Dorleza!\n" + this.offer.NAME + "\n" + offer.L_NAME + "\n\nhttp://beta.dealsapp.example");

            return intent;
        }
    }
}
