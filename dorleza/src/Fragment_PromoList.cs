/*
 * Hosts the promotion list screen: it inflates a ListView bound to a ListAdapter over the shared
 * App.PromoList and lets the host activity do all downloading through LoadMoreListener. The first
 * resume requests data in OnStart mode, and a pull-to-refresh gesture requests it in Pull mode.
 * The activity reference kept between OnAttach and OnDetach lets the loader and no-data methods
 * switch views on the UI thread. Tapping a row opens OfferActivity with that promotion serialized
 * as JSON.
 */
using System;
using System.Net.Http;
using Android.App;
using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Runtime;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Android.Support.V4.App;
using Newtonsoft.Json;
using Android.Graphics;
using Android.Text;
using Android.Provider;
using Android.Util;
using PullToRefresharp.Android.Views;
using Android.Media;

namespace dorleza
{
	public class Fragment_PromoList : Android.Support.V4.App.Fragment
	{
		/// <summary>
		/// Set in OnAttach by casting the host activity, so a host that does not implement
		/// LoadMoreListener makes attaching throw InvalidCastException.
		/// </summary>
		private LoadMoreListener moreListener;
		public ListView list { get; set; }
		public ListAdapter listAdapter  { get; set; }
		public TextView tbNoData;

		public IPullToRefresharpView ptr_view;
		private ProgressBar progress { get; set;}
		private Android.App.Activity _activity = null;
		/// <summary>
		/// Stays false until the first OnPause, so only the first OnResume of this instance
		/// triggers a download and later resumes skip it.
		/// </summary>
		private bool is_downloaded = false;

		public Fragment_PromoList() : base(){ }
		public Fragment_PromoList(Context context) : base(){  }

		public void HideLoader()
		{
			// Does nothing while detached; otherwise the visibility change is posted to the UI
			// thread, so any thread may call it.
			if (_activity != null) {
				_activity.RunOnUiThread (() => {
					list.Visibility = Android.Views.ViewStates.Visible;
					progress.Visibility = Android.Views.ViewStates.Gone;		
				});	
			}
		}

		public void ShowLoader()
		{
			if (_activity != null) {
				_activity.RunOnUiThread (() => {
					progress.Visibility = Android.Views.ViewStates.Visible;
					// Invisible rather than Gone keeps the list's layout space while the progress
					// bar shows.
					list.Visibility = Android.Views.ViewStates.Invisible;
				});	
			}
		}

		public void NoData()
		{
			// The IsShown check skips the work when the label is already visible; pull-to-refresh
			// is also disabled while there is no data.
			if (_activity != null && tbNoData != null && !tbNoData.IsShown) {
				_activity.RunOnUiThread (() => {
					tbNoData.Visibility = Android.Views.ViewStates.Visible;
				});

				if( ptr_view != null)
				{
					ptr_view.PullToRefreshEnabled = false;
				}
			}
		}

		public void IsData()
		{
			
			// Mirror of NoData: acts only when the label is showing, hides it and turns
			// pull-to-refresh back on.
			if (_activity != null && tbNoData != null && tbNoData.IsShown) {
				_activity.RunOnUiThread (() => {
					tbNoData.Visibility = Android.Views.ViewStates.Gone;
				});

				if( ptr_view != null)
				{
					ptr_view.PullToRefreshEnabled = true;
				}
			}
		}

		public override void OnAttach(Android.App.Activity activity)
		{
			base.OnAttach (activity);
			_activity = activity;
			moreListener = (LoadMoreListener)activity;
		}

		public override void OnDetach()
		{
			base.OnDetach ();
			_activity = null;
		}

		public override void OnActivityCreated (Bundle savedInstanceState)
		{
			base.OnActivityCreated (savedInstanceState);

		}
		public override void OnStart ()
		{
			base.OnStart ();
		}

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);

		}
		public override void OnViewStateRestored (Bundle savedInstanceState)
		{
			base.OnViewStateRestored (savedInstanceState);
			// The null check keeps the handler from being subscribed twice; the subscription only
			// happens when the inflated list supports pull-to-refresh.
			if (ptr_view == null && list is IPullToRefresharpView) {
				ptr_view = (IPullToRefresharpView)list;
				ptr_view.RefreshActivated += ptr_view_RefreshActivated;
			}

		}
		private void ptr_view_RefreshActivated(object sender, EventArgs args){
			moreListener.DownloadPromoData (DownloadModes.Pull);
		}

		public override void OnDestroyView ()
		{
			// Unsubscribing and clearing ptr_view lets the next view re-subscribe in
			// OnViewStateRestored without the old view's handler lingering.
			if (ptr_view != null) {
				ptr_view.RefreshActivated -= ptr_view_RefreshActivated;
				ptr_view = null;
			}
			base.OnDestroyView ();
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// attachToRoot is false because the fragment manager adds the returned view to the
			// container itself.
			View view = inflater.Inflate (Resource.Layout.PromoListFragmentLayout, container, false);
			progress = view.FindViewById<ProgressBar> (Resource.Id.progressBar);
			progress.Visibility = Android.Views.ViewStates.Gone;

			list = view.FindViewById<ListView> (Resource.Id.list);
			list.Visibility = Android.Views.ViewStates.Visible;
			list.DividerHeight = 0;

			tbNoData = view.FindViewById<TextView> (Resource.Id.tbNoData);
			tbNoData.SetTypeface (App.GetFontBold (Android.App.Application.Context.ApplicationContext), TypefaceStyle.Normal);
			tbNoData.Visibility = Android.Views.ViewStates.Gone;

			listAdapter = new ListAdapter (Activity, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.Density);
			list.Adapter = listAdapter;
			var pauseOnScroll = false;
			var pauseOnFling = true;
			// Image loading keeps running during a normal scroll but pauses during a fling.
			PauseOnScrollListener listener = new PauseOnScrollListener(ImageLoader.Instance, pauseOnScroll, pauseOnFling);
			list.SetOnScrollListener(listener);

			return view;
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// The handler is attached here and removed in OnPause, so it is wired exactly once
			// while the fragment is resumed.
			list.ItemClick += ListItemClick;
			downloadData ();
		}

		public override void OnPause ()
		{
			base.OnPause ();
			is_downloaded = true;
			list.ItemClick -= ListItemClick;
		}

		private void downloadData(){
			if (!is_downloaded) {

				moreListener.DownloadPromoData (DownloadModes.OnStart);
			}
		}

		private void ListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{				
			var intent = new Intent (Activity, typeof(OfferActivity));
			// e.Position indexes the same App.PromoList that the adapter reads, so the tapped
			// row's object is the one serialized.
			intent.PutExtra ("item", JsonConvert.SerializeObject(App.PromoList[e.Position]));
			StartActivity (intent);
			Activity.OverridePendingTransition (Resource.Animation.anim_push_left_out, Resource.Animation.anim_push_left_in);
		}
	}

	/// <summary>
	/// Plain data holder with public fields for an ID, a city, a street, a name and coordinates.
	/// </summary>
	public class item {
		public long ID;
		public string City;
		public string Street;
		public string Name;
		public double Lat;
		public double Lng;
	}
}
