// Stand-in for SlidingMenuSharp (the side menu library): SlidingMenu keeps the menu (behind) and the
// content (above) views with the open/closed state; the menu view is Gone while closed, so the
// screen shows it only when open.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace SlidingMenuSharp
{
	public enum TouchMode
	{
		Margin,
		Fullscreen
	}

	public class SlidingMenu : FrameLayout
	{
		View menu, content;

		public SlidingMenu (Context context) : base (context)
		{
		}

		public bool IsMenuShowing { get; private set; }
		public int ShadowWidth { get; set; }
		public int BehindOffset { get; set; }
		public int ShadowDrawableRes { get; set; }
		public float FadeDegree { get; set; }
		public TouchMode TouchModeAbove { get; set; }

		public int ShadowWidthRes
		{
			set { ShadowWidth = Context.Resources.GetDimensionPixelSize (value); }
		}

		public int BehindOffsetRes
		{
			set { BehindOffset = Context.Resources.GetDimensionPixelOffset (value); }
		}

		public View Menu
		{
			get { return menu; }
			set
			{
				Place (ref menu, value, 0);
				ShowState ();
			}
		}

		public View Content
		{
			get { return content; }
			set { Place (ref content, value, menu == null ? 0 : 1); }
		}

		void Place (ref View slot, View view, int index)
		{
			if (slot != null)
				RemoveView (slot);
			slot = view;
			if (view != null)
				AddView (view, index);
		}

		public void ShowMenu ()
		{
			IsMenuShowing = true;
			ShowState ();
		}

		public void ShowContent ()
		{
			IsMenuShowing = false;
			ShowState ();
		}

		public void Toggle ()
		{
			if (IsMenuShowing)
				ShowContent ();
			else
				ShowMenu ();
		}

		void ShowState ()
		{
			if (menu != null)
				menu.Visibility = IsMenuShowing ? ViewStates.Visible : ViewStates.Gone;
		}
	}
}
