using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace dorleza
{
	/// <summary>
	/// The user's name and loyalty points, as stored at login.
	/// </summary>
	[Activity (Label = "Moje punkty", Theme = "@style/Theme.Dorleza", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class LoyaltyActivity : Activity
	{
		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Activity_Loyalty);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			TextView tvName = FindViewById<TextView> (Resource.Id.tvLoyaltyName);
			tvName.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			tvName.Text = App.GET_NAME (this);

			TextView tvPoints = FindViewById<TextView> (Resource.Id.tvLoyaltyPoints);
			tvPoints.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			// As in the side menu: only the number is bold, followed by "pkt".
			tvPoints.TextFormatted = Android.Text.Html.FromHtml ("<b>" + App.GET_PTS (this) + "</b> pkt");
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				Finish ();
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}
	}
}
