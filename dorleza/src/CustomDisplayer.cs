/*
 * Displays loader images with a fade-in, except bitmaps taken from the memory cache. Those are set
 * directly with no animation, so recycled list rows don't flash.
 */
using System;
using Android.Graphics;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;

namespace dorleza
{
	public class CustomDisplayer : FadeInBitmapDisplayer
	{
		public CustomDisplayer (int fade) : base(fade)
		{
		}

		public override Bitmap Display (Android.Graphics.Bitmap p0, ImageView p1, LoadedFrom p2)
		{
			if (p2 == LoadedFrom.MemoryCache) {
				p1.SetImageBitmap (p0);
				return p0;
			} else {
				return base.Display (p0, p1, p2);
			}
		}
	}
}
