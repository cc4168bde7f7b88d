/*
 * Builds the slide-out side menu. Fragment_Left_Menu shows the user's name, points and avatar,
 * which it reads through App getters. It fills its list with LeftMenuAdapter, which reads the
 * shared App.LeftMenuItems for the count, the row IDs and the row content. A click starts the
 * activity mapped to the item's ID. LeftMenuItem holds each entry's ID, text and drawable
 * resource, and ViewHolder caches a row's views so recycled rows skip repeated lookups.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace dorleza
{
	public class Fragment_Left_Menu : Android.Support.V4.App.Fragment
	{
		ListView list;
		LeftMenuAdapter menuAdapter;

		public override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

		private void ListItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			Intent intent = null;
			// e.Id comes from GetItemId, so this switches on LeftMenuItem.ID, not on the row
			// position. Any ID other than 0–4 leaves the intent null and the click does nothing.
			switch( e.Id){
			case 0:
				intent = new Intent (Activity, typeof(HelpActivity));
				break;
			case 1:
				intent = new Intent (Activity, typeof(SettingsPreferenceActivity));
				break;
			case 2:
				intent = new Intent (Activity, typeof(LoyaltyActivity));
				break;
			case 3:
				intent = new Intent (Activity, typeof(FavActivity));
				break;
			case 4:
				intent = new Intent (Activity, typeof(SaleHistoryActivity));
				break;
			}
			if (intent != null) {
				StartActivity (intent);
				Activity.OverridePendingTransition (Resource.Animation.anim_push_left_out, Resource.Animation.anim_push_left_in);
			}
		}

		public override void OnResume ()
		{
			base.OnResume ();
			// Paired with the removal in OnPause so only one handler is attached while resumed.
			list.ItemClick += ListItemClick;
		}

		public override void OnPause ()
		{
			base.OnPause ();
			list.ItemClick -= ListItemClick;
		}

		public override View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Inflated with a null root, so the XML layout attributes of the root view are not
			// resolved against any parent.
			View view = inflater.Inflate(Resource.Layout.Left_Menu_List_Layout, null);
			list = view.FindViewById<ListView> (Resource.Id.list);
			menuAdapter = new LeftMenuAdapter (Activity);
			list.Adapter = menuAdapter;
			list.DividerHeight = 1;

			TextView tbName = view.FindViewById<TextView> (Resource.Id.tbLogin);
			tbName.Text = App.GET_NAME(Activity.BaseContext);
			tbName.SetTypeface (App.GetFontBold(Activity.BaseContext), TypefaceStyle.Normal);

			TextView tbPts = view.FindViewById<TextView>(Resource.Id.tbPoints);
			tbPts.SetTypeface (App.GetFontBold(Activity.BaseContext), TypefaceStyle.Normal);
			// The points value is wrapped in bold HTML. For example, 120 renders as a bold "120"
			// followed by " pkt".
			tbPts.TextFormatted = 
				Android.Text.Html.FromHtml ("<b>" + App.GET_PTS (Activity.BaseContext) + "</b> pkt");

			ImageView img = view.FindViewById<ImageView> (Resource.Id.avatar);
			string img_path = App.GET_AVATAR (Activity.BaseContext);
			// The avatar is fetched only when a stored path exists; the path is appended to a
			// fixed server base URL.
			if (!string.IsNullOrEmpty (img_path)) {
				App.LOG ("AVATAR", img_path);
				Com.Nostra13.Universalimageloader.Core.ImageLoader.Instance.DisplayImage ("http://api.promo-app.example" + img_path, img);
			} else {
				App.LOG ("AVATAR is null", img_path);
			}
		
			return view;
		}
	}

	public class LeftMenuItem{
		public LeftMenuItem(){}
		public long ID { get; set; }
		public string TEXT{ get; set; }
		public int IMAGE{ get; set; }
	}

	public class LeftMenuAdapter : BaseAdapter {
		private Activity _activity;

		public LeftMenuAdapter(Activity activity){
			_activity = activity;
		}

		#region implemented abstract members of BaseAdapter

		public override int Count {
			get {
				return App.LeftMenuItems.Count;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			// Returns no item object; row data is always read from App.LeftMenuItems by position.
			return null;
		}

		public override long GetItemId (int position)
		{
			return App.LeftMenuItems[position].ID;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder;
			LeftMenuItem item = App.LeftMenuItems [position];
			// A new row inflates the layout and stores its holder as a tag keyed by a resource ID.
			// The same key is used in GetTag below to fetch the holder of a recycled row.
			if (convertView == null) {
				convertView = _activity.LayoutInflater.Inflate (Resource.Layout.Left_Menu_Position, parent, false);
				holder = new ViewHolder ();
				holder.tbName = convertView.FindViewById<TextView> (Resource.Id.tbName);
				holder.img = convertView.FindViewById<ImageView> (Resource.Id.imageView);
				convertView.SetTag (Resource.Layout.PromoMasonry, holder);
			} else {
				holder = (ViewHolder)convertView.GetTag (Resource.Layout.PromoMasonry);
			}
			// The typeface, text and image are set on every bind because recycled rows still carry
			// another item's content.
			holder.tbName.SetTypeface (App.GetFontBold (_activity), TypefaceStyle.Normal);
			holder.tbName.Text = item.TEXT;
			holder.img.SetImageResource (item.IMAGE);

			return convertView;
		}

		#endregion

		public class ViewHolder : Java.Lang.Object{
			public TextView tbName{ get; set; }
			public ImageView img{ get; set; }
		}
	}
}
