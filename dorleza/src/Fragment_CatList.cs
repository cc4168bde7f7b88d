/*
 * Shows a category spinner above a scrolling list of items read straight from App.PropertyList.
 * The list supports pull-to-refresh and loading more when scrolled to the end. Fetching is left to
 * the host activity, taken in OnAttach as a LoadMoreListener; the fragment only calls its
 * DownloadListData and ChangeCat. ShowLoader, HideLoader, NoData and IsData post their visibility
 * changes through RunOnUiThread, so the host may call them from any thread. Event handlers come in
 * pairs: item click and spinner selection are added in OnResume and removed in OnPause. The
 * refresh handler is added in OnViewStateRestored and removed in OnDestroyView, so handlers never
 * stack.
 */
using System;
using System.Runtime;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using PullToRefresharp.Android.Views;


using Newtonsoft.Json;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Display;
using Java.IO;
using Android.Graphics;
using Android.Support.V4.App;
using Android.Locations;

namespace dorleza
{
	public class Fragment_CatList : Android.Support.V4.App.Fragment, Android.Widget.AbsListView.IOnScrollListener
	{
		/// <summary>
		/// Host activity cast in OnAttach; a host that doesn't implement LoadMoreListener throws
		/// InvalidCastException there.
		/// </summary>
		private LoadMoreListener moreListener;
		private Spinner spinner;
		/// <summary>
		/// Total item count when load-more was last requested; OnScroll ignores scroll events while
		/// the count still equals it.
		/// </summary>
		private int m_PreviousTotalCount = 0;
		const string TAG = "BENGAAPP";
		public IPullToRefresharpView ptr_view;
		public ListView list { get; set; }
		public ListCatAdapter listCatAdapter { get; set; }
		public LinearLayout loadingIndicator;
		private ProgressBar progress { get; set; }
		public TextView tbNoData;
		/// <summary>
		/// Set on attach and cleared on detach; the loader and no-data methods do nothing while it
		/// is null.
		/// </summary>
		private Activity _activity;

		public Fragment_CatList ()
		{
		}

		public Fragment_CatList(Context context)
		{
			
		}

		public void HideLoader()
		{
			if (_activity != null) {
				_activity.RunOnUiThread (delegate {
					list.Visibility = ViewStates.Visible;
					progress.Visibility = ViewStates.Gone;
				});
			}
		}

		public void OnScrollStateChanged(AbsListView view, ScrollState state) {}

		/// <summary>
		/// Example: with 20 items, first visible 14 and 6 visible, 14 + 6 &gt;= 20 triggers a load
		/// and records 20. Later events with a total of 20 return early until new rows change the
		/// total.
		/// </summary>
		public void OnScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) { 
			// Skips calls made before the adapter exists or while the list is empty.
			if (totalItemCount == 0 || listCatAdapter == null)  {
				return;
			}
			// Check if we are still waiting for the last set of data to load.
			if (m_PreviousTotalCount == totalItemCount) return;

			var loadMore =
				firstVisibleItem + visibleItemCount >= totalItemCount;

			if (loadMore)  {
				m_PreviousTotalCount = totalItemCount;
				moreListener.DownloadListData(DownloadModes.LoadMore);
			}
		}

		public void ShowLoader()
		{
			if (_activity != null) {
				_activity.RunOnUiThread (delegate {
					progress.Visibility = ViewStates.Visible;
					list.Visibility = ViewStates.Invisible;
				});
			}
		}


		public void NoData()
		{
			if (_activity != null) {
				// NoData shows the message only when it isn't already shown, and also turns off
				// pull-to-refresh; IsData reverses both.
				if (tbNoData != null && tbNoData.IsShown == false) {
					_activity.RunOnUiThread (delegate {
						tbNoData.Visibility = ViewStates.Visible;
					});

					if (ptr_view != null) {
						ptr_view.PullToRefreshEnabled = false;
					}
				}
			}
		}



		public void IsData()
		{
			if (_activity != null) {
				if (tbNoData != null && tbNoData.IsShown == true) {
					_activity.RunOnUiThread (delegate {
						tbNoData.Visibility = ViewStates.Gone;
					});

					if (ptr_view != null) {
						ptr_view.PullToRefreshEnabled = true;
					}
				}
			}
		}

		public override void OnAttach (Activity activity) 
		{
			base.OnAttach (activity);
			_activity = activity;
			this.moreListener = (LoadMoreListener)activity;

		}

		public override void OnDetach()
		{
			base.OnDetach ();
			_activity = null;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
		}

		public override void OnStart()
		{
			base.OnStart();
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		public override void OnViewStateRestored (Bundle savedInstanceState) 
		{ 
			base.OnViewStateRestored (savedInstanceState);
			// Pull-to-refresh is wired only if the list view implements the refresh interface, and
			// only once, since ptr_view is non-null afterwards.
			if (this.ptr_view == null && this.list is IPullToRefresharpView) 
			{
				ptr_view = (IPullToRefresharpView) this.list;
				ptr_view.RefreshActivated += ptr_view_RefreshActivated;
			}
		}

		void ptr_view_RefreshActivated (object sender, System.EventArgs args) {
			moreListener.DownloadListData (DownloadModes.Pull);
		}

		public override void OnDestroyView () 
		{ 
			// Unsubscribing before the view goes away stops the old list view from holding this
			// fragment through the handler.
			if (this.ptr_view != null) {
				this.ptr_view.RefreshActivated -= ptr_view_RefreshActivated;
				this.ptr_view = null;
			}
			base.OnDestroyView ();
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container,
			Bundle savedInstanceState)
		{
			View view = inflater.Inflate (Resource.Layout.fragment_catlist, container, false);
			loadingIndicator = view.FindViewById<LinearLayout> (Resource.Id.loadingIndicator);
			loadingIndicator.Visibility = ViewStates.Gone;

			tbNoData = view.FindViewById<TextView> (Resource.Id.tbNoData);
			tbNoData.SetTypeface (App.GetFontBold(Android.App.Application.Context.ApplicationContext), TypefaceStyle.Normal);
			tbNoData.Visibility = ViewStates.Gone;

			progress = view.FindViewById<ProgressBar>(Resource.Id.progress);
			progress.Visibility = ViewStates.Gone;

			list = view.FindViewById<ListView>(Resource.Id.list);
			list.Visibility = ViewStates.Visible;

			list.DividerHeight = 0;

			// The adapter gets screen width and density to size each row's image.
			listCatAdapter = new ListCatAdapter (Activity, Resources.DisplayMetrics.WidthPixels, Resources.DisplayMetrics.Density);
			list.Adapter = listCatAdapter;
			// PauseOnScrollListener pauses image loading during flings but not normal scrolling,
			// and forwards scroll events to this fragment's OnScroll.
			list.SetOnScrollListener (new PauseOnScrollListener (ImageLoader.Instance, false, true, this));

			spinner = view.FindViewById<Spinner>(Resource.Id.spinnerCategory);
			string[] cats = Resources.GetStringArray(Resource.Array.cats_array);

			var cat_adapter = new dorleza.SpinnerAdapter(cats, Activity);
			spinner.Adapter = cat_adapter;

			return view;
		}

		void CategoryChange (object sender, Android.Widget.AdapterView.ItemSelectedEventArgs e)
		{
			// The spinner item id is passed unchanged to the host's ChangeCat.
			moreListener.ChangeCat (e.Id);
		}

		public override void OnResume()
		{
			base.OnResume ();
			list.ItemClick += ListItemClick;
			spinner.ItemSelected += CategoryChange;
			
		}

		public override void OnPause()
		{			
			base.OnPause ();
			list.ItemClick -= ListItemClick;
			spinner.ItemSelected -= CategoryChange;
		}

		private void ListItemClick(object sender, Android.Widget.AdapterView.ItemClickEventArgs e) {
			Intent intent = new Intent(Activity, typeof(OfferActivity));
			// The clicked position indexes App.PropertyList, the same list the adapter counts, and
			// the item goes to OfferActivity as JSON under "item".
			intent.PutExtra("item", JsonConvert.SerializeObject (App.PropertyList [e.Position]));
			StartActivity (intent);
			Activity.OverridePendingTransition (Resource.Animation.fade_in, Resource.Animation.fade_out);
		}
	}


	/// <summary>
	/// Binds rows from App.PropertyList, which it reads directly on every call instead of holding a
	/// copy.
	/// </summary>
	public class ListCatAdapter : BaseAdapter
	{
		private Activity _activity;
		private int width;
		private float density;
		private bool WifiOnly = false;
		private bool WifiConnected = false;

		public ListCatAdapter (Activity activity, int _width, float _density) {
			_activity = activity;
			this.width = _width;
			this.density = _density;

			WifiOnly = App.WIFI_ONLY (activity);
			if (WifiOnly) {
				WifiConnected = App.IS_WIFI(activity);
			}


		}

		public class ViewHolder : Java.Lang.Object
		{
			public TextView tbName { get; set; }
			public TextView tbAddress { get; set; }
			public TextView tbPercent { get; set; }
			public TextView tbDistance { get; set; }
			public TextView tbCategory { get; set; }
			public ImageView img { get; set; }

		}

		public override int Count
		{
			get { return App.PropertyList.Count; }
		}

		public override Java.Lang.Object GetItem(int position)
		{
			// Always null, so item data is reached by position through App.PropertyList, as
			// ListItemClick does.
			return null;
		}

		public override long GetItemId(int position)
		{
			return App.PropertyList[position].ID;
		}

		public override View GetView(int position, View convertView, ViewGroup parent) {
			// The image width is screen width less 20 dp, and the height keeps a fixed ratio.
			// Example: 1080 px at density 3 gives 1080 − 60 = 1020 wide and (int)(1020 /
			// 2.07142857) = 492 high.
			int width = this.width - ((int) (20 * density));
			int height = (int) (width / 2.07142857);

			ViewHolder holder;

			ApiItem item = App.PropertyList [position];

			// View holder pattern: lookups and image sizing happen only when a row is inflated.
			// Recycled rows recover the holder from the tag keyed by the layout id.
			if (convertView == null) {
				convertView = _activity.LayoutInflater.Inflate(Resource.Layout.list_cat_item, parent, false);
				holder = new ViewHolder();
				holder.tbAddress = convertView.FindViewById<TextView>(Resource.Id.tbAddress);
				holder.tbName = convertView.FindViewById<TextView> (Resource.Id.tbName);
				holder.tbDistance = convertView.FindViewById<TextView> (Resource.Id.tbDistance);
				holder.tbPercent = convertView.FindViewById<TextView> (Resource.Id.tbPercent);
				holder.tbCategory = convertView.FindViewById<TextView> (Resource.Id.tbCategory);
				holder.img = convertView.FindViewById<ImageView> (Resource.Id.img);

				holder.img.LayoutParameters.Width = width;
				holder.img.LayoutParameters.Height = height;

				convertView.SetTag(Resource.Layout.list_cat_item, holder);

			} else {
				holder = (ViewHolder) convertView.GetTag(Resource.Layout.list_cat_item);
			}

			// The image URL depends on IMG_T. With IMG 42, type "O" gives the base plus
			// "offers/42-big.jpg" and "L" uses "locales". Any other type, or a null IMG, leaves an
			// empty string for the loader.
			string main_url = @"http://cdn.deals.example/";
			string img_url = string.Empty;
			if (item.IMG != null) {
				if (item.IMG_T == "O") {
					img_url = string.Format (@"{0}{1}/{2}-big.jpg", main_url, "offers", item.IMG.Value.ToString ());
				} else if (item.IMG_T == "L") {
					img_url = string.Format (@"{0}{1}/{2}-big.jpg", main_url, "locales", item.IMG.Value.ToString ());
				}
			}


			ImageLoader.Instance.DisplayImage(img_url, holder.img);

			holder.tbAddress.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbName.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbPercent.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbDistance.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbCategory.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);

			holder.tbAddress.Text = item.L_NAME + " | " + item.ADDR;
			holder.tbName.Text = item.NAME;
			// Example: a discount of 30 shows "-30%". Null or non-positive values blank the label
			// and make it Invisible, so the row layout keeps its space.
			if (item.DISCOUNT != null && item.DISCOUNT.Value > 0) {
				holder.tbPercent.Text = "-" + item.DISCOUNT.ToString() + "%";
				holder.tbPercent.Visibility = ViewStates.Visible;
			} else {
				holder.tbPercent.Text = string.Empty;
				holder.tbPercent.Visibility = ViewStates.Invisible;
			}
			holder.tbDistance.Text = item.DIST;
			holder.tbCategory.Text = item.L_CAT;

			return convertView;
		}
	}	
}
