// Stand-in for ViewPagerIndicator (Xamarin port): page indicators that follow a ViewPager. The tab
// indicator shows the adapter's page titles as tabs; the circle indicator keeps the current page.
using Android.Content;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using SlidingMenuSharp;

namespace ViewPagerIndicator
{
	public interface PageIndicator : ViewPager.IOnPageChangeListener
	{
		void SetViewPager (ViewPager view);
	}

	public class TabPageIndicator : HorizontalScrollView, PageIndicator
	{
		// Set by the app: the side menu opens by a swipe anywhere only on the first tab, so that
		// swipes on the other tabs turn pages.
		public SlidingMenu _SlidingMenu;
		readonly LinearLayout tabs;
		ViewPager pager;
		ViewPager.IOnPageChangeListener listener;

		public TabPageIndicator (Context context) : this (context, null)
		{
		}

		public TabPageIndicator (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			tabs = new LinearLayout (context);
			AddView (tabs);
		}

		public void SetViewPager (ViewPager view)
		{
			pager = view;
			pager.SetOnPageChangeListener (this);
			NotifyDataSetChanged ();
		}

		public void SetOnPageChangeListener (ViewPager.IOnPageChangeListener listener)
		{
			this.listener = listener;
		}

		public void NotifyDataSetChanged ()
		{
			tabs.RemoveAllViews ();
			var adapter = pager.Adapter;
			for (int i = 0; i < adapter.Count; i++) {
				var tab = new TextView (Context);
				tab.Text = adapter.GetPageTitleFormatted (i)?.ToString () ?? "";
				int position = i;
				tab.Click += (s, e) => pager.CurrentItem = position;
				tabs.AddView (tab);
			}
			Select (pager.CurrentItem);
		}

		void Select (int position)
		{
			for (int i = 0; i < tabs.ChildCount; i++)
				tabs.GetChildAt (i).Selected = i == position;
		}

		public void OnPageSelected (int position)
		{
			Select (position);
			if (_SlidingMenu != null)
				_SlidingMenu.TouchModeAbove = position == 0 ? TouchMode.Fullscreen : TouchMode.Margin;
			listener?.OnPageSelected (position);
		}

		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
			listener?.OnPageScrolled (position, positionOffset, positionOffsetPixels);
		}

		public void OnPageScrollStateChanged (int state)
		{
			listener?.OnPageScrollStateChanged (state);
		}

		// The tabs' titles, the selected one in brackets.
		public override string ToString ()
		{
			var titles = new string[tabs.ChildCount];
			for (int i = 0; i < titles.Length; i++) {
				var tab = (TextView) tabs.GetChildAt (i);
				titles [i] = tab.Selected ? "[" + tab.Text + "]" : tab.Text;
			}
			return string.Join (" ", titles);
		}
	}

	/// <summary>
	/// Draws nothing, unlike the library's CirclePageIndicator, which paints one circle per page;
	/// the current page shows only through CurrentPage and ToString.
	/// </summary>
	public class CirclePageIndicator : View, PageIndicator
	{
		ViewPager pager;

		public CirclePageIndicator (Context context) : this (context, null)
		{
		}

		public CirclePageIndicator (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int CurrentPage { get; private set; }

		public int PageCount
		{
			get { return pager?.Adapter?.Count ?? 0; }
		}

		public void SetViewPager (ViewPager view)
		{
			pager = view;
			pager.SetOnPageChangeListener (this);
			CurrentPage = pager.CurrentItem;
		}

		public void OnPageSelected (int position)
		{
			CurrentPage = position;
		}

		/// <summary>
		/// Empty here, where the library follows the scroll offset to slide the filled circle. The
		/// library also passes scroll events to a listener set by SetOnPageChangeListener, which
		/// this stub lacks.
		/// </summary>
		public void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels)
		{
		}

		public void OnPageScrollStateChanged (int state)
		{
		}

		public override string ToString ()
		{
			var dots = new char[PageCount];
			for (int i = 0; i < dots.Length; i++)
				dots [i] = i == CurrentPage ? '●' : '○';
			return new string (dots);
		}
	}
}
