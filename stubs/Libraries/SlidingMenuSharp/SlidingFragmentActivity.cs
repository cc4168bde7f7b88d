// Stand-in for SlidingMenuSharp.App.SlidingFragmentActivity: a FragmentActivity whose window holds a
// SlidingMenu with the behind view (the menu) and the content view; back closes an open menu.
using Android.OS;
using Android.Support.V4.App;
using Android.Views;

namespace SlidingMenuSharp.App
{
	public class SlidingFragmentActivity : FragmentActivity
	{
		SlidingMenu slidingMenu;
		bool attached;

		public SlidingMenu SlidingMenu
		{
			get { return slidingMenu; }
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			slidingMenu = new SlidingMenu (this);
		}

		public void SetBehindContentView (int layoutResId)
		{
			SetBehindContentView (LayoutInflater.Inflate (layoutResId, null));
		}

		public void SetBehindContentView (View view)
		{
			slidingMenu.Menu = view;
			Attach ();
		}

		public override void SetContentView (int layoutResId)
		{
			SetContentView (LayoutInflater.Inflate (layoutResId, null));
		}

		public override void SetContentView (View view)
		{
			slidingMenu.Content = view;
			Attach ();
		}

		// The menu joins the window at once, so fragments can be added to its containers before the
		// content view is set.
		void Attach ()
		{
			if (attached)
				return;
			attached = true;
			base.SetContentView (slidingMenu);
		}

		public void Toggle ()
		{
			slidingMenu.Toggle ();
		}

		public override void OnBackPressed ()
		{
			if (slidingMenu.IsMenuShowing)
				slidingMenu.ShowContent ();
			else
				base.OnBackPressed ();
		}
	}
}
