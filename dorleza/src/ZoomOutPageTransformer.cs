/*
 * Animates ViewPager swipes by shrinking and fading pages as they leave the centre, down to 85%
 * scale and 50% alpha. Pages more than one width away are hidden.
 */
using System;
using Android.Support.V4.View;
using Android.Views;

namespace dorleza
{
	/* Zoom Out Animation Viewpager */
	public class ZoomOutPageTransformer : Java.Lang.Object, ViewPager.IPageTransformer, IDisposable
	{
		private static float MIN_SCALE     = 0.85f;
		private static float MIN_ALPHA     = 0.5f;

		public ZoomOutPageTransformer ()
		{
		}

		public void TransformPage (View view, float position) {
			int pageWidth = view.Width;
			int pageHeight = view.Height;

			if (position < -1.0f) {
				view.Alpha = 0.0f;
			} else if (position <= 1.0f) {
				// Example: position 0.1 gives scale max(0.85, 0.9) = 0.9 and alpha 0.5 + (0.05 /
				// 0.15) × 0.5 ≈ 0.67. From offset 0.15 outward, scale and alpha stay at 0.85 and
				// 0.5.
				float scaleFactor = Math.Max (MIN_SCALE, 1.0f - Math.Abs(position));
				float vertMargin = pageHeight * (1.0f - scaleFactor) / 2.0f;
				float horzMargin = pageWidth * (1.0f - scaleFactor) / 2.0f;
				// Shrunken pages are shifted back toward the centre: right for pages on the left,
				// left for pages on the right. This narrows the gap their scaling opens up.
				if (position < 0.0f) view.TranslationX = horzMargin - vertMargin / 2.0f;
				else view.TranslationX = -horzMargin + vertMargin / 2.0f;

				view.ScaleX = scaleFactor;
				view.ScaleY = scaleFactor;
				view.Alpha = MIN_ALPHA + (scaleFactor - MIN_SCALE) / (1.0f - MIN_SCALE) * (1.0f - MIN_ALPHA);
			} else {
				view.Alpha = 0.0f;
			}
		}
	}
}
