/*
 * Builds a Toast that uses the customToast layout with bold-font text and is centered on screen.
 * The toast is returned unshown.
 */
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.Graphics;

namespace dorleza
{
    public class CustomToast
    {
        public CustomToast()
        {
        }

        public static Toast MintToast(Context context, string Text, ToastLength duration)
        {
            View view = LayoutInflater.From(context).Inflate(Resource.Layout.customToast, null);

            TextView tvTitle = view.FindViewById<TextView>(Resource.Id.toastTitle);
            tvTitle.SetTypeface(App.GetFontBold(context), TypefaceStyle.Normal);
            tvTitle.Text = Text;

            Toast toast = new Toast(context);
            toast.Duration = duration;
            toast.View = view;
            // The offsets of 0, 0 leave the toast exactly at the combined horizontal and vertical
            // center.
            toast.SetGravity(GravityFlags.CenterHorizontal | GravityFlags.CenterVertical, 0, 0);

            return toast;
        }
    }
}
