/*
 * Animates ViewPager swipes with a depth effect. A page moving off to the left keeps its normal
 * look. The page entering from the right stays pinned in place while fading in and growing from
 * 75% to full size.
 */
using System;
using Android.Support.V4.View;
using Android.Views;

namespace dorleza
{
	/* Depth Animation Viewpager */
	public class DepthPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer, IDisposable
	{
		private static float MIN_SCALE = 0.75f;

		public DepthPageTransformer ()
		{
		}

		public void TransformPage (View view, float position) {
			int pageWidth = view.Width;

			// Position is the page's offset from centre in page widths: below -1 or above 1 the
			// page is off screen and hidden.
			if (position < -1.0f) {
				view.Alpha = 0.0f;
			} else if (position <= 0.0f) {
				view.Alpha = 1.0f;
				view.TranslationX = 0.0f;
				view.ScaleX = 1.0f;
				view.ScaleY = 1.0f;
			} else if (position <= 1.0f) {
				view.Alpha = 1.0f - position;
				// Translating by the negative offset cancels the pager's own slide, so the
				// incoming page stays put under the current one.
				view.TranslationX = pageWidth * -position;
				// Example: position 0.5 gives scale 0.75 + 0.25 × 0.5 = 0.875 and alpha 0.5.
				float scalFactor = MIN_SCALE + (1.0f - MIN_SCALE) * (1.0f - Math.Abs (position));
				view.ScaleX = scalFactor;
				view.ScaleY = scalFactor;
			} else {
				view.Alpha = 0.0f;
			}
		}
	}
}
