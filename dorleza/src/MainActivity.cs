/*
 * Serves as the entry screen offering two paths: signing in through LoginActivity, or continuing
 * as an anonymous user. The anonymous path first shows a one-button warning dialog, and its button
 * leads to RegisterAnonymouse. RegisterAnonymouse creates a new id, stores and registers it, logs
 * an analytics event, then replaces this screen with HomeActivity. When offline it shows a retry
 * dialog that calls RegisterAnonymouse again. OnStart and OnStop report the activity to Google
 * Analytics.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Graphics;
using System.Collections.Generic;

namespace dorleza
{
    [Activity(Label = "Logowanie", ScreenOrientation = ScreenOrientation.Portrait, Theme = "@style/Theme.Splash", LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class MainActivity : Activity
    {
        /// <summary>
        /// Holds the warning dialog so RegisterAnonymouseClick can dismiss it. Each
        /// anonymous-button press creates a new dialog and overwrites this field.
        /// </summary>
        private AlertDialog _dial;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.Main);

            Button btLogIn = FindViewById<Button>(Resource.Id.btLogIn);
            btLogIn.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
            btLogIn.Click += delegate
            {
                StartActivity(typeof(LoginActivity));
                // The list is created on first use. This activity is added to
                // App.ACTIVITY_TO_CLOSE, presumably so it can be finished after login completes.
                if (App.ACTIVITY_TO_CLOSE == null)
                {
                    App.ACTIVITY_TO_CLOSE = new List<Activity>();
                    App.ACTIVITY_TO_CLOSE.Add(this);
                }
                else
                {
                    App.ACTIVITY_TO_CLOSE.Add(this);
                }
            };

            Button btAnonymous = FindViewById<Button>(Resource.Id.btAnonymous);
            btAnonymous.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
            btAnonymous.Click += delegate
            {
                AlertDialog.Builder builder = new AlertDialog.Builder(this);
                View view = LayoutInflater.Inflate(Resource.Layout.customAlertDialogOneBt, null);

                TextView tvTitle = view.FindViewById<TextView>(Resource.Id.tVTitle);
                TextView tvContent = view.FindViewById<TextView>(Resource.Id.tVContent);

                tvTitle.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
                tvContent.SetTypeface(App.GetFontNormal(this), TypefaceStyle.Normal);

                tvTitle.Text = "UWAGA";
                tvContent.Text = "Jako niezalogowany użytkownik nie będziesz mógł zbierać punktów w programach lojalnościowych oraz nie będziesz miał dostępu do historii swoich zakupów";

                builder.SetView(view);
                _dial = builder.Create();

                Button btOk = view.FindViewById<Button>(Resource.Id.btOk);
                btOk.SetTypeface(App.GetFontBold(this), TypefaceStyle.Normal);
                btOk.Text = "ZROZUMIAŁEM";
                btOk.Click += RegisterAnonymouseClick;

                _dial.Show();
            };
        }


        private void RegisterAnonymouseClick(object sender, EventArgs e)
        {
            _dial.Dismiss();
            this.RegisterAnonymouse();
        }


        private void RegisterAnonymouse()
        {
            if (App.IS_CONNECTED(this))
            {
                // The "N" format gives 32 hex digits with no hyphens. A new id is generated on
                // each successful attempt.
                string guid = Guid.NewGuid().ToString("N");
                App.LOG("MainActivity", "GUID: " + guid);
                App.LOG_ANONYMOUSE_USER(guid, this);

                new RegisterAnonymouseAsync(this, new RegisterAnonymouseService()).Execute(guid);

                // GOOGLE ANALYTICS
                {
                    var tracker = Google.Analytics.Tracking.EasyTracker.GetInstance(this);
                    {
                        IDictionary<string, string> dict = Google.Analytics.Tracking.MapBuilder.CreateEvent("UI", "Register", "Register as anonymouse", null).Build();
                        tracker.Send(dict);

                        // HomeActivity is started and this screen is finished, so back from
                        // HomeActivity does not return here.
                        StartActivity(typeof(HomeActivity));
                        Finish();
                    }
                }
            }
            else
            {
                // The right button passes RegisterAnonymouse itself, so each retry re-checks
                // connectivity and may show this dialog again. The left button only dismisses.
                CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_no_conn_title), GetString(Resource.String.alert_no_conn_content), GetString(Resource.String.alert_try_lt), GetString(Resource.String.alert_try_rt), RegisterAnonymouse).Show();
            }
        }



        protected override void OnStart()
        {
            base.OnStart();
            Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStart(this);
            // The local dispatch period is read from an integer resource each time the activity
            // starts.
            Google.Analytics.Tracking.GAServiceManager.Instance.SetLocalDispatchPeriod(Resources.GetInteger(Resource.Integer.ga_dispatchPeriod));
        }

        protected override void OnStop()
        {
            base.OnStop();
            Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStop(this);
        }
    }
}
