/*
 * Supplies the promotion list rows from the shared App.PromoList. Each row's image is sized from
 * the screen width and density given at construction. Its URL is built from the item's IMG and
 * IMG_T, and its text fields come from the item. A discount badge appears only for a positive
 * discount. Rows are recycled through a ViewHolder stored as a keyed tag.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using Android.OS;
using Android.Graphics;
using System.Net.Http;
using Com.Nostra13.Universalimageloader.Core;
using Newtonsoft.Json;
using Com.Nostra13.Universalimageloader.Core.Assist;

namespace dorleza
{
	public class ListAdapter : BaseAdapter {
		private Activity _activity;
		private int width;
		private float density;
		public ListAdapter(Activity activity, int _width, float _density){
			_activity = activity;
			width = _width;
			density = _density;
		}
		#region implemented abstract members of BaseAdapter

		public override int Count {
			get {
				return App.PromoList.Count;
			}
		}

		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		public override long GetItemId (int position)
		{
			// Row IDs are the promotion IDs taken from App.PromoList, not positions.
			return App.PromoList[position].ID;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// Leaves 20 dp of horizontal margin and scales the height by a fixed ratio. Worked
			// example: width 1080 and density 3 give 1080 − 60 = 1020, and 1020 / 2.07142857 ≈
			// 492.41, truncated to 492.
			var imgWidth = width - (int)(20 * density); 
			var imgHeight = (int)(imgWidth/(2.07142857));
			ViewHolder holder;
			var item = App.PromoList [position];

			if (convertView == null) {
				convertView = _activity.LayoutInflater.Inflate (Resource.Layout.PromoMasonry, parent, false);
				holder = new ViewHolder ();
				holder.tbAddress = convertView.FindViewById<TextView> (Resource.Id.tbAddress);
				holder.tbName = convertView.FindViewById<TextView> (Resource.Id.tbName);

				holder.tbDistance = convertView.FindViewById<TextView> (Resource.Id.tbDist);
				holder.tbPercent = convertView.FindViewById<TextView> (Resource.Id.tbPercent);
				holder.tbCategory = convertView.FindViewById<TextView> (Resource.Id.tbCategory);

				holder.img = convertView.FindViewById<ImageView> (Resource.Id.img);
				// Image size is set only when a row is created; recycled rows keep it, and it
				// never changes because width and density are fixed for the adapter.
				holder.img.LayoutParameters.Width= imgWidth;
				holder.img.LayoutParameters.Height= imgHeight;
				convertView.SetTag (Resource.Layout.PromoMasonry, holder);
			} else {
				holder = (ViewHolder)convertView.GetTag (Resource.Layout.PromoMasonry);
			}

			//LOAD IMAGE
			string _path = "http://cdn.promo-app.example/";
			// Stays empty when IMG is null or IMG_T is neither "O" nor "L", and that empty path is
			// still passed to DisplayImage.
			string img_path = string.Empty;
			if(item.IMG != null) {
				if ( item.IMG_T == "O") {
					// For example, IMG "42" with IMG_T "O" yields the base URL followed by
					// "offers/42-big.jpg".
					img_path = string.Format ("{0}{1}/{2}-big.jpg", _path, "offers", item.IMG);
				} else if( item.IMG_T == "L"){
					img_path = string.Format ("{0}{1}/{2}-big.jpg", _path, "locales", item.IMG);
				}
		}
			ImageLoader.Instance.DisplayImage (img_path, holder.img);
			holder.tbAddress.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbName.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbPercent.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbDistance.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);
			holder.tbCategory.SetTypeface (App.GetFontNormal (_activity.BaseContext), TypefaceStyle.Normal);

			holder.tbAddress.Text = item.L_NAME + " | " + item.ADDR;
			holder.tbName.Text = item.NAME;
			// A null, zero or negative DISCOUNT clears the badge and hides it as Invisible, which
			// keeps its space. Clearing is needed because a recycled row may still show the
			// previous item's value; 15 shows "-15%".
			if( item.DISCOUNT.HasValue && item.DISCOUNT.Value > 0) {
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

	

		#endregion

		public class ViewHolder : Java.Lang.Object {
			public TextView tbName {get;set; }
			public TextView tbAddress {get;set; }
			public TextView tbPercent {get;set; }
			public TextView tbDistance {get;set; }
			public TextView tbCategory {get;set; }
			public ImageView img {get;set; }
		}
	}
}
