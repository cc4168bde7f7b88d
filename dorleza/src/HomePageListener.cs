/*
 * Watches ViewPager page changes and triggers the host HomeActivity's list download the first time
 * page 1 is selected. Scroll events are ignored.
 */
using System;
using Android.Support.V4.View;
using Java.Lang;
using Android.Content;
using Android.OS;
using Newtonsoft.Json.Linq;
using Android.App;

namespace dorleza
{
	public class HomePageListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
	{
		Context _context;
		public HomePageListener (Context context)
		{
			_context = context;
		}

		#region IOnPageChangeListener implementation

		public void OnPageScrollStateChanged (int p0)
		{
		}

		public void OnPageScrolled (int p0, float p1, int p2)
		{
		}

		public void OnPageSelected (int position)
		{				
			// The context must be a HomeActivity. ListDownloaded is set before the one-second
			// delayed DownloadListData call, so a quick swipe back and forth cannot queue a second
			// download.
			bool download = (_context  as HomeActivity).ListDownloaded;
			if (!download) {
				if (position == 1) {
					(_context  as HomeActivity).ListDownloaded = true;
					Handler handle = new Handler ();
					App.LOG ("HomePageListener", "Post delayed??");
					handle.PostDelayed (() => 
					{
						(_context  as HomeActivity).DownloadListData(DownloadModes.OnStart);
					}, 1000);
				}
			}
		}

		#endregion
	}
}
