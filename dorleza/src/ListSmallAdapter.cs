/*
 * Shows a compact list of places as rows. GetView inflates the listitem_small layout only when it
 * gets no recycled view, and keeps the row's child views in a ViewHolder stored as a tag. Each
 * time a row is bound, it fills in the name, address and discount text and starts an image load.
 * The square image size scales with the screen density passed to the constructor.
 */
namespace dorleza
{
	using Android.App;
	using Android.Content;
	using Android.Views;
	using Android.Widget;
	using Com.Nostra13.Universalimageloader.Core;
	using Android.Graphics;

	public class ListSmallAdapter: BaseAdapter
	{
		Activity _activity;
		/// <summary>
		/// Density factor that turns the 120-unit image side into pixels. It is read on every
		/// GetView call.
		/// </summary>
		float density;
		public ListSmallAdapter (Activity activity,float _density)
		{
			_activity = activity;
			density = _density;
		}
		
		public override int Count {
			get {
				return App.PropertyList.Count;
			}
		}


		/// <summary>
		/// Derives from Java.Lang.Object so that an instance can be attached to an Android view
		/// with SetTag and read back with GetTag.
		/// </summary>
		public class ViewHolder : Java.Lang.Object {
			public TextView tbName { get; set; }
			public TextView tbAddress { get; set; }
			public TextView tbPercent { get; set; }
			public TextView tbDistance { get; set; }
			public ImageView img { get; set; }
		}
        
		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}
		
		public override long GetItemId (int position)
		{
			return App.PropertyList[position].ID;
		}
		
		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			ViewHolder holder;
			// Side of the square thumbnail in pixels. For example, a density of 1.5 gives
			// (int)(120 * 1.5) = 180, and 2.0 gives 240.
			int imgWidth = (int)(120 * density);
			JsonListItem item = App.PropertyList2[position];
			if (view == null) {
				view = _activity.LayoutInflater.Inflate(Resource.Layout.listitem_small, parent, false);

				holder = new ViewHolder();
				holder.tbAddress = view.FindViewById<TextView> (Resource.Id.TextView3);
				holder.tbName = view.FindViewById<TextView> (Resource.Id.TextView1);
				holder.tbDistance = view.FindViewById<TextView> (Resource.Id.TextView4);
				holder.tbPercent = view.FindViewById<TextView> (Resource.Id.TextView2);
				holder.img = view.FindViewById<ImageView> (Resource.Id.ImageView1);

				holder.img.LayoutParameters.Width = imgWidth;
				holder.img.LayoutParameters.Height = imgWidth;
				// The tag is keyed by the layout resource id, so the recycled branch must call
				// GetTag with that same key to find the holder.
				view.SetTag (Resource.Layout.listitem_small, holder);         
			} else {
				holder = (ViewHolder)view.GetTag (Resource.Layout.listitem_small);
				// The size is applied again to recycled rows, so every bound row ends up with the
				// current density's size.
				holder.img.LayoutParameters.Width = imgWidth;
				holder.img.LayoutParameters.Height = imgWidth;
			}
			// The image address is built from the item's IMG value with a "-list.jpg" suffix. The
			// loader is given the row's ImageView, which may be a recycled one.
			ImageLoader.Instance.DisplayImage ("http://admin.discounts.example/data/images/" + item.IMG + "-list.jpg", holder.img);
			holder.tbAddress.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbName.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbPercent.SetTypeface (App.GetFontBlack (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbDistance.SetTypeface (App.GetFontBold (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbAddress.Text = item.ADDRESS;
			holder.tbName.Text = item.PLACE;
			// A PERCENT of 30 is shown as "-30%".
			holder.tbPercent.Text = "-"+item.PERCENT + "%";
			return view;
		}

	}
}
