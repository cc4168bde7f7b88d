/*
 * Backs a spinner with a fixed list of strings. The constructor copies the given array into a
 * private list, Count and GetItem read from it, and each item's position serves as its id. GetView
 * reuses the recycled row when one is passed, otherwise it inflates list_item_spinner, then sets
 * the row's text view to that string in white.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace dorleza
{
    using Android.Content;
    using Android.Views;
    using Android.Widget;
    using Android.Graphics;


    public class SpinnerAdapter : BaseAdapter
    {
        List<string> items;
        Context context;

        public SpinnerAdapter(string[] items, Context context)
            : base()
        {
            this.items = new List<string>();
            foreach (string s in items)
                this.items.Add(s);
            
            this.context = context;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            // A position outside 0 to Count-1 throws from the list indexer, whereas GetView guards
            // the same case with ElementAtOrDefault.
            return items[position];
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            if (view == null)
            {
                LayoutInflater inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
                view = inflater.Inflate(Resource.Layout.list_item_spinner, null);
            }
            string item = items.ElementAtOrDefault(position);

            // An out-of-range position gives null here, so the row comes back untouched, still
            // showing whatever text it held when recycled.
            if (item == null) return view;

            TextView text = view.FindViewById<TextView>(Resource.Id.autocomplete);
            text.Text = item;
            text.SetTypeface(App.GetFontNormal(context), TypefaceStyle.Normal);
            text.SetTextColor(new Color(255, 255, 255));
            return view;
        }

        protected override void Dispose(bool disposing)
        {
            context = null;

            base.Dispose(disposing);
        }
    }
}
