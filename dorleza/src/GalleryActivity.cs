using Android.App;
using Android.OS;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;

namespace dorleza
{
	/// <summary>
	/// The offer's gallery, one image a page. The extra "gal" holds the images as the offer
	/// names them ("&lt;id&gt;-O" for an offer image, "&lt;id&gt;-L" for a place image).
	/// </summary>
	[Activity (Label = "Galeria", Theme = "@style/Theme.Dorleza", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class GalleryActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Gallery);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			string[] gal = Intent.GetStringArrayExtra ("gal");
			ViewPager pager = FindViewById<ViewPager> (Resource.Id.galleryPager);
			pager.Adapter = new GalleryAdapter (this, gal);
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				Finish ();
				OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			OverridePendingTransition (Resource.Animation.abc_slide_in_top, Resource.Animation.abc_slide_out_bottom);
		}

		public class GalleryAdapter : PagerAdapter
		{
			Activity _activity;
			string[] images;

			public GalleryAdapter (Activity activity, string[] _images)
			{
				_activity = activity;
				images = _images;
			}

			public override int Count {
				get { return images.Length; }
			}

			public override bool IsViewFromObject (View view, Java.Lang.Object @object)
			{
				return view == @object;
			}

			/// <summary>
			/// The big image of each item, on the CDN where OfferActivity takes its thumbnails.
			/// </summary>
			public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
			{
				string img = images [position];
				string url = "http://cdn.offers-app.example/" + (img.Contains ("O") ? "offers/" : "locales/") + img.Remove (img.Length - 2) + "-big.jpg";

				ImageView imgview = new ImageView (_activity);
				container.AddView (imgview);
				ImageLoader.Instance.DisplayImage (url, imgview);
				return imgview;
			}

			public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
			{
				container.RemoveView ((View)@object);
			}
		}
	}
}
