// Stand-in for PullToRefresharp (pull-to-refresh for Xamarin.Android): the view interface, its
// states and its ListView. Pull() is the user's pull (the device's `pull` command).
using System;
using Android.Content;
using Android.Util;

namespace PullToRefresharp.Android.Views
{
	public enum PullToRefresharpRefreshState
	{
		PullToRefresh,
		Refreshing
	}

	public interface IPullToRefresharpView
	{
		event EventHandler RefreshActivated;
		bool PullToRefreshEnabled { get; set; }
		PullToRefresharpRefreshState RefreshState { get; }
		void OnRefreshCompleted ();
	}
}

namespace PullToRefresharp.Android.Widget
{
	using PullToRefresharp.Android.Views;

	public class ListView : global::Android.Widget.ListView, IPullToRefresharpView
	{
		public ListView (Context context) : base (context)
		{
		}

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public event EventHandler RefreshActivated;
		public bool PullToRefreshEnabled { get; set; } = true;
		public PullToRefresharpRefreshState RefreshState { get; private set; }

		// A pull while disabled or already refreshing does nothing; false then.
		public bool Pull ()
		{
			if (!PullToRefreshEnabled || RefreshState == PullToRefresharpRefreshState.Refreshing)
				return false;
			RefreshState = PullToRefresharpRefreshState.Refreshing;
			RefreshActivated?.Invoke (this, EventArgs.Empty);
			return true;
		}

		public void OnRefreshCompleted ()
		{
			RefreshState = PullToRefresharpRefreshState.PullToRefresh;
		}
	}
}
