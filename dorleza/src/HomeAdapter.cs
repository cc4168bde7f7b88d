/*
 * Feeds the home ViewPager the caller's fragments in list order and titles page i with
 * App.MainCategories(context)[i], read once at construction. The two must match position for
 * position: a titles array shorter than the fragment list throws IndexOutOfRangeException when
 * that page's title is asked for.
 */
using System.Collections.Generic;
using Android.Content;

namespace dorleza
{
	/// <summary>
	/// The home pager's pages; their titles for the TabPageIndicator are the main categories.
	/// </summary>
	public class HomeAdapter : Android.Support.V4.App.FragmentPagerAdapter
	{
		private List<Android.Support.V4.App.Fragment> fragments;
		private string[] titles;

		public HomeAdapter (Context context, Android.Support.V4.App.FragmentManager fm, List<Android.Support.V4.App.Fragment> frags) : base(fm)
		{
			fragments = frags;
			titles = App.MainCategories (context);
		}

		public override Android.Support.V4.App.Fragment GetItem (int position)
		{
			return this.fragments[position];
		}

		public override int Count
		{
			get { return this.fragments.Count; }
		}

		public override Java.Lang.ICharSequence GetPageTitleFormatted (int position)
		{
			return new Java.Lang.String (titles[position]);
		}
	}
}
