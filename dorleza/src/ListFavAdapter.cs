/*
 * Adapts the shared App.FavList into offer rows for a ListView. Each row shows an image, name,
 * address, category and an optional discount badge. Row views are recycled through a ViewHolder
 * stored as a view tag. Image width follows the screen width passed in by the creating activity,
 * and height is derived from that width. Images are loaded asynchronously through the Universal
 * Image Loader singleton.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Android.Graphics;

namespace dorleza
{
    public class ListFavAdapter : BaseAdapter
    {
        private Activity _activity;
        private int width;
        private float density;

        public ListFavAdapter(Activity activity, int _width, float _density)
        {
            _activity = activity;
            width = _width;
            density = _density;
        }

        public override int Count
        {
            // The count is read live from App.FavList, so callers must call NotifyDataSetChanged
            // after changing that list.
            get { return App.FavList.Count; }
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // No item object is returned. Callers index App.FavList by position instead.
            return null;
        }

        public override long GetItemId(int position)
        {
            return App.FavList[position].ID;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // The image spans the screen width minus 20 dp. For example, with 1080 px and density
            // 3, imgWidth is 1080 - 60 = 1020 and imgHeight is (int)(1020 / 2.07142857) = 492.
            int imgWidth = width - (int)((20 * density));
            int imgHeight = (int)(imgWidth / 2.07142857);


            ViewHolder holder;
            ApiItem item = App.FavList[position];

            // A new row is inflated and its child views are looked up once. The image size is set
            // only here, because recycled rows already carry it.
            if (convertView == null)
            {
                convertView = _activity.LayoutInflater.Inflate(Resource.Layout.listViewItemOffer2, parent, false);

                holder = new ViewHolder();
                holder.tbAddress = convertView.FindViewById<TextView>(Resource.Id.textAddress);
                holder.tbName = convertView.FindViewById<TextView>(Resource.Id.textName);
                holder.tbDistance = convertView.FindViewById<TextView>(Resource.Id.textDistance);
                holder.tbPercent = convertView.FindViewById<TextView>(Resource.Id.textPercent);
                holder.tbCategory = convertView.FindViewById<TextView>(Resource.Id.textCategory);
                holder.img = convertView.FindViewById<ImageView>(Resource.Id.image);
                holder.img.LayoutParameters.Width = imgWidth;
                holder.img.LayoutParameters.Height = imgHeight;

                convertView.SetTag(Resource.Layout.listViewItemOffer2, holder);
            }
            else
            {
                holder = (ViewHolder)convertView.GetTag(Resource.Layout.listViewItemOffer2);
            }



            string main_url = "http://cdn.offers.example/";
            string img_url = string.Empty;

            // For example, IMG 42 with IMG_T "O" gives offers/42-big.jpg under main_url, and "L"
            // uses locales instead. Any other IMG_T, or no IMG at all, leaves img_url empty.
            if (item.IMG.HasValue)
            {
                if (item.IMG_T == "O")
                {
                    img_url = string.Format("{0}{1}/{2}-big.jpg", main_url, "offers", item.IMG.Value.ToString());
                }
                else if (item.IMG_T == "L")
                {
                    img_url = string.Format("{0}{1}/{2}-big.jpg", main_url, "locales", item.IMG.Value.ToString());
                }
            }

            // DisplayImage is called on every bind, including with an empty url, so a recycled
            // ImageView is given a new request rather than keeping the previous row's image.
            Com.Nostra13.Universalimageloader.Core.ImageLoader.Instance.DisplayImage(img_url, holder.img);





            holder.tbAddress.SetTypeface(App.GetFontNormal(_activity.BaseContext), TypefaceStyle.Normal);
            holder.tbName.SetTypeface(App.GetFontNormal(_activity.BaseContext), TypefaceStyle.Normal);
            holder.tbPercent.SetTypeface(App.GetFontNormal(_activity.BaseContext), TypefaceStyle.Normal);
            holder.tbDistance.SetTypeface(App.GetFontNormal(_activity.BaseContext), TypefaceStyle.Normal);
            holder.tbCategory.SetTypeface(App.GetFontNormal(_activity.BaseContext), TypefaceStyle.Normal);

            holder.tbAddress.Text = item.L_NAME + " | " + item.ADDR;
            holder.tbName.Text = item.NAME;
            
            
            // For example, a DISCOUNT of 30 shows "-30%". Null, zero or negative values hide the
            // badge.
            if (item.DISCOUNT.HasValue && item.DISCOUNT.Value > 0)
            {
                holder.tbPercent.Text = "-" + item.DISCOUNT.ToString() + "%";
                holder.tbPercent.Visibility = ViewStates.Visible;
            }
            else
            {
                // This branch must clear the badge because the row may be recycled from one that
                // had a discount. Invisible keeps the badge's space in the layout.
                holder.tbPercent.Text = string.Empty;
                holder.tbPercent.Visibility = ViewStates.Invisible;
            }

            holder.tbCategory.Text = item.L_CAT;

            return convertView;
        }


        // ViewHolder
        public class ViewHolder : Java.Lang.Object
        {
            public TextView tbName { get; set; }
            public TextView tbAddress { get; set; }
            public TextView tbPercent { get; set; }
            public TextView tbDistance { get; set; }
            public TextView tbCategory { get; set; }

            public ImageView img { get; set; }
        }
    }
}
