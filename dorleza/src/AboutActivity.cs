/*
 * Shows an about page in a WebView loaded from a remote address that carries the installed version
 * name, with a progress dialog covering the load. The activity creates the dialog and hands it to
 * CustomWebViewClient. The client dismisses it when a page finishes and shows it again when a link
 * is followed inside the WebView. Start and stop are reported to analytics tracking. The up button
 * and back both leave with the same exit animation.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;	
using Android.Support.V4.App;	
using Android.Support.V4.View;
using ViewPagerIndicator;
using Android.Graphics;
using Android.Webkit;
using Android.Util;	
using Android.Locations;	


namespace dorleza
{
	[Activity (Label = "O aplikacji", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme="@style/Theme.Dorleza")]
	public class AboutActivity : Activity
	{

		public AboutActivity()
		{
		}
			
		protected override void OnStart()
		{
			base.OnStart ();
			// The rest of your onStart() code.
			Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStart(this);
		}

		protected override void OnStop()
		{
			base.OnStop();  // Always call the superclass method first            

			// The rest of your onStop() code.
			Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStop(this); 

		}

		protected override void OnCreate (Bundle bundle)
		{						
			base.OnCreate (bundle);
			// The action bar title is the activity label in upper case, with a bold custom
			// typeface span covering every character.
			var TitleString = new Android.Text.SpannableString(Title.ToUpper());
			TitleString.SetSpan (new CustomTypefaceSpan("", App.GetFontBold(this)), 0, TitleString.Length(), Android.Text.SpanTypes.ExclusiveExclusive);
			var title = TitleString.SubSequenceFormatted(0, TitleString.Length());
			this.ActionBar.TitleFormatted = title;

			ActionBar.SetDisplayHomeAsUpEnabled(true);
			SetContentView (Resource.Layout.activity_about);

			// The version name comes from the package info, so the server receives the running
			// version in the query string.
			var info = PackageManager.GetPackageInfo(PackageName, 0);
			string url = "http://api.deals.example/get/html/about.aspx?version=" + info.VersionName;
			// The dialog is shown before LoadUrl; CustomWebViewClient.OnPageFinished is what
			// closes it.
			ProgressDialog dial = ProgressDialog.Show (this, "Ładowanie", "Trwa ładowanie, proszę czekać");
			dial.SetContentView (Resource.Layout.popup_window);

			WebView webView = FindViewById<WebView>(Resource.Id.webview);


			webView.SetWebViewClient(new CustomWebViewClient(this, dial));
			webView.LoadUrl(url);
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
			case global::Android.Resource.Id.Home: 
				Finish();        
				// Called right after Finish so the animation applies to this activity's exit.
				OverridePendingTransition (Resource.Animation.anim_double_stay, Resource.Animation.anim_double_flyout);
				return(true);
			}
			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			OverridePendingTransition (Resource.Animation.anim_double_stay, Resource.Animation.anim_double_flyout);
		}
	}

	public class CustomWebViewClient : WebViewClient
	{
		ProgressDialog dial = null;

		public CustomWebViewClient(Context context, ProgressDialog pr) {
			dial = pr;
		}

		public override void OnPageFinished(WebView view, string url) {

			// The IsShowing check keeps a second page-finished callback from dismissing an already
			// closed dialog.
			if (dial != null && dial.IsShowing) {			
				dial.Dismiss ();
			}
		}

		public override bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			// Returning true after loading the URL here keeps link navigation inside this WebView,
			// and the dialog is shown again for the new load.
			if (!dial.IsShowing) {				
				dial.Show ();
			}
			view.LoadUrl(url);

			return true;
		}			
	}
}
