// Stand-in for the Android support library v4: fragments (FragmentActivity, Fragment,
// FragmentManager, FragmentTransaction, FragmentPagerAdapter), NotificationCompat, and
// ViewPager with its PagerAdapter. Fragments follow their activity's state in Android's order:
// OnAttach, OnCreate, OnCreateView, OnActivityCreated, OnViewStateRestored, OnStart, OnResume.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using DeviceEngine;

namespace Android.Support.V4.App
{
	public class FragmentActivity : Activity
	{
		FragmentManager fm;
		bool created;

		public FragmentActivity ()
		{
		}

		public FragmentManager SupportFragmentManager { get { return fm ?? (fm = new FragmentManager (this)); } }

		protected internal override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SupportFragmentManager.MoveTo (Fragment.Created);
		}

		protected internal override void OnStart ()
		{
			base.OnStart ();
			if (!created) {
				created = true;
				SupportFragmentManager.MoveTo (Fragment.ActivityCreated);
			}
			fm.ExecutePendingTransactions ();
			fm.MoveTo (Fragment.Started);
		}

		protected internal override void OnPostResume ()
		{
			base.OnPostResume ();
			SupportFragmentManager.ExecutePendingTransactions ();
			fm.MoveTo (Fragment.Resumed);
		}

		protected internal override void OnPause ()
		{
			base.OnPause ();
			SupportFragmentManager.MoveTo (Fragment.Started);
		}

		protected internal override void OnStop ()
		{
			base.OnStop ();
			SupportFragmentManager.MoveTo (Fragment.ActivityCreated);
		}

		protected internal override void OnDestroy ()
		{
			base.OnDestroy ();
			SupportFragmentManager.MoveTo (Fragment.Initializing);
		}
	}

	public class Fragment : Java.Lang.Object
	{
		internal const int Initializing = 0, Created = 1, ActivityCreated = 2, Started = 3, Resumed = 4;

		internal int state, containerId;
		internal bool detached;
		internal ViewGroup container;

		public Fragment ()
		{
		}

		public FragmentActivity Activity { get; internal set; }
		public Bundle Arguments { get; set; }
		public Android.Views.View View { get; internal set; }
		public string Tag { get; internal set; }

		public Resources Resources {
			get { return (Activity ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to Activity")).Resources; }
		}

		public void StartActivity (Intent intent)
		{
			(Activity ?? throw new Java.Lang.IllegalStateException ("Fragment " + this + " not attached to Activity")).StartActivity (intent);
		}

		public virtual void OnAttach (Android.App.Activity activity) { }
		public virtual void OnCreate (Bundle savedInstanceState) { }
		public virtual Android.Views.View OnCreateView (LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) { return null; }
		public virtual void OnActivityCreated (Bundle savedInstanceState) { }
		public virtual void OnViewStateRestored (Bundle savedInstanceState) { }
		public virtual void OnStart () { }
		public virtual void OnResume () { }
		public virtual void OnPause () { }
		public virtual void OnStop () { }
		public virtual void OnDestroyView () { }
		public virtual void OnDestroy () { }
		public virtual void OnDetach () { }

		public override string ToString ()
		{
			return GetType ().Name + "{" + (Tag ?? "") + "}";
		}
	}

	public class FragmentManager : Java.Lang.Object
	{
		readonly FragmentActivity activity;
		readonly List<List<Action>> pending = new List<List<Action>> ();
		internal readonly List<Fragment> added = new List<Fragment> (), active = new List<Fragment> ();
		int state;
		bool scheduled, executing;

		internal FragmentManager (FragmentActivity activity)
		{
			this.activity = activity;
		}

		public FragmentTransaction BeginTransaction ()
		{
			return new FragmentTransaction (this);
		}

		public Fragment FindFragmentByTag (string tag)
		{
			return added.LastOrDefault (f => f.Tag == tag) ?? active.LastOrDefault (f => f.Tag == tag);
		}

		public Fragment FindFragmentById (int id)
		{
			return added.LastOrDefault (f => f.containerId == id) ?? active.LastOrDefault (f => f.containerId == id);
		}

		internal void Enqueue (List<Action> ops)
		{
			pending.Add (ops);
			if (!scheduled) {
				scheduled = true;
				DeviceEngine.Looper.Main.Post (() => ExecutePendingTransactions ());
			}
		}

		public bool ExecutePendingTransactions ()
		{
			if (executing)
				throw new Java.Lang.IllegalStateException ("Recursive entry to executePendingTransactions");
			scheduled = false;
			bool any = pending.Count > 0;
			executing = true;
			try {
				while (pending.Count > 0) {
					var ops = pending [0];
					pending.RemoveAt (0);
					foreach (var op in ops)
						op ();
				}
			} finally {
				executing = false;
			}
			return any;
		}

		internal void Add (int containerId, Fragment f, string tag)
		{
			if (tag != null && f.Tag != null && f.Tag != tag)
				throw new Java.Lang.IllegalStateException ("Can't change tag of fragment " + f);
			f.Tag = tag ?? f.Tag;
			f.containerId = containerId;
			f.detached = false;
			if (!active.Contains (f))
				active.Add (f);
			if (!added.Contains (f))
				added.Add (f);
			Move (f, state);
		}

		internal void Remove (Fragment f)
		{
			added.Remove (f);
			Move (f, Fragment.Initializing);
			active.Remove (f);
		}

		internal void Replace (int containerId, Fragment f, string tag)
		{
			foreach (var old in added.Where (o => o.containerId == containerId && o != f).ToList ())
				Remove (old);
			Add (containerId, f, tag);
		}

		internal void Detach (Fragment f)
		{
			f.detached = true;
			added.Remove (f);
			Move (f, Math.Min (state, Fragment.Created));
		}

		internal void Attach (Fragment f)
		{
			f.detached = false;
			if (!added.Contains (f))
				added.Add (f);
			Move (f, state);
		}

		internal void MoveTo (int newState)
		{
			state = newState;
			foreach (var f in active.ToList ())
				Move (f, f.detached ? Math.Min (state, Fragment.Created) : state);
		}

		void Move (Fragment f, int target)
		{
			while (f.state < target) {
				switch (f.state) {
				case Fragment.Initializing:
					f.Activity = activity;
					f.OnAttach (activity);
					// The support library passes a fragment its saved state in OnCreate,
					// OnCreateView, OnActivityCreated and OnViewStateRestored when it is
					// recreated; this stub always passes null to all four, so no saved state ever
					// reaches a fragment.
					f.OnCreate (null);
					break;
				case Fragment.Created:
					if (f.containerId != 0) {
						f.container = activity.FindViewById (f.containerId) as ViewGroup
							?? throw new Java.Lang.IllegalArgumentException ("No view found for id 0x" + f.containerId.ToString ("x") + " (" + Phone.Current.Res.Name ("Id", f.containerId) + ") for fragment " + f);
					}
					f.View = f.OnCreateView (LayoutInflater.From (activity), f.container, null);
					if (f.View != null)
						f.container?.AddView (f.View);
					f.OnActivityCreated (null);
					f.OnViewStateRestored (null);
					break;
				case Fragment.ActivityCreated:
					f.OnStart ();
					break;
				case Fragment.Started:
					f.OnResume ();
					break;
				}
				f.state++;
			}
			while (f.state > target) {
				switch (f.state) {
				case Fragment.Resumed:
					f.OnPause ();
					break;
				case Fragment.Started:
					f.OnStop ();
					break;
				case Fragment.ActivityCreated:
					f.OnDestroyView ();
					if (f.View != null)
						f.container?.RemoveView (f.View);
					f.View = null;
					f.container = null;
					break;
				case Fragment.Created:
					f.OnDestroy ();
					f.OnDetach ();
					f.Activity = null;
					break;
				}
				f.state--;
			}
		}
	}

	public class FragmentTransaction : Java.Lang.Object
	{
		readonly FragmentManager fm;
		readonly List<Action> ops = new List<Action> ();
		bool committed;

		internal FragmentTransaction (FragmentManager fm)
		{
			this.fm = fm;
		}

		FragmentTransaction Op (Action a)
		{
			ops.Add (a);
			return this;
		}

		public FragmentTransaction Add (int containerViewId, Fragment fragment, string tag) { return Op (() => fm.Add (containerViewId, fragment, tag)); }
		public FragmentTransaction Replace (int containerViewId, Fragment fragment) { return Replace (containerViewId, fragment, null); }
		public FragmentTransaction Replace (int containerViewId, Fragment fragment, string tag) { return Op (() => fm.Replace (containerViewId, fragment, tag)); }
		public FragmentTransaction Attach (Fragment fragment) { return Op (() => fm.Attach (fragment)); }
		public FragmentTransaction Detach (Fragment fragment) { return Op (() => fm.Detach (fragment)); }

		/// <summary>
		/// The support library's Commit throws IllegalStateException once the activity has saved
		/// its state; this stub never checks for that, so Commit and CommitAllowingStateLoss behave
		/// the same.
		/// </summary>
		public int Commit ()
		{
			if (committed)
				throw new Java.Lang.IllegalStateException ("commit already called");
			committed = true;
			fm.Enqueue (ops);
			return -1;
		}

		public int CommitAllowingStateLoss ()
		{
			return Commit ();
		}
	}

	/// <summary>Pages that are fragments, each added to the pager tagged "android:switcher:&lt;pager id&gt;:&lt;item id&gt;".</summary>
	public abstract class FragmentPagerAdapter : PagerAdapter
	{
		readonly FragmentManager fm;
		FragmentTransaction cur;

		protected FragmentPagerAdapter (FragmentManager fm)
		{
			this.fm = fm;
		}

		public abstract Fragment GetItem (int position);

		public virtual long GetItemId (int position)
		{
			return position;
		}

		public override Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			cur = cur ?? fm.BeginTransaction ();
			string name = "android:switcher:" + container.Id + ":" + GetItemId (position);
			var f = fm.FindFragmentByTag (name);
			if (f != null)
				cur.Attach (f);
			else {
				f = GetItem (position);
				cur.Add (container.Id, f, name);
			}
			return f;
		}

		public override void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			(cur = cur ?? fm.BeginTransaction ()).Detach ((Fragment) @object);
		}

		public override void FinishUpdate (ViewGroup container)
		{
			if (cur == null)
				return;
			cur.CommitAllowingStateLoss ();
			cur = null;
			fm.ExecutePendingTransactions ();
		}

		public override bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object)
		{
			return ((Fragment) @object).View == view;
		}
	}

	public class NotificationCompat : Java.Lang.Object
	{
		public class BigPictureStyle : Java.Lang.Object
		{
			internal Bitmap picture;
			internal string title, summary;

			public BigPictureStyle BigPicture (Bitmap b) { picture = b; return this; }
			public BigPictureStyle SetBigContentTitle (string title) { this.title = title; return this; }
			public BigPictureStyle SetSummaryText (string cs) { summary = cs; return this; }
		}
	}
}

namespace Android.Support.V4.View
{
	public abstract class PagerAdapter : Java.Lang.Object
	{
		public abstract int Count { get; }
		public abstract bool IsViewFromObject (Android.Views.View view, Java.Lang.Object @object);

		public virtual Java.Lang.Object InstantiateItem (ViewGroup container, int position)
		{
			throw new Java.Lang.RuntimeException ("Required method instantiateItem was not overridden");
		}

		public virtual void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object)
		{
			throw new Java.Lang.RuntimeException ("Required method destroyItem was not overridden");
		}

		public virtual void StartUpdate (ViewGroup container) { }
		public virtual void FinishUpdate (ViewGroup container) { }
		public virtual void SetPrimaryItem (ViewGroup container, int position, Java.Lang.Object @object) { }
		public virtual Java.Lang.ICharSequence GetPageTitleFormatted (int position) { return null; }
	}

	/// <summary>Pages within OffscreenPageLimit of the current one exist; a page change calls the
	/// listener (selected, scroll state, scrolled) and the transformer for each page.</summary>
	public class ViewPager : ViewGroup
	{
		readonly SortedDictionary<int, Java.Lang.Object> items = new SortedDictionary<int, Java.Lang.Object> ();
		PagerAdapter adapter;
		int current, limit = 1;
		bool dirty;
		IOnPageChangeListener listener;
		IPageTransformer transformer;

		public ViewPager (Context context) : base (context)
		{
		}

		public ViewPager (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public PagerAdapter Adapter {
			get { return adapter; }
			set {
				if (adapter != null) {
					adapter.StartUpdate (this);
					foreach (var kv in items)
						adapter.DestroyItem (this, kv.Key, kv.Value);
					adapter.FinishUpdate (this);
					items.Clear ();
				}
				adapter = value;
				current = 0;
				Changed ();
			}
		}

		void Changed ()
		{
			dirty = true;
			RequestLayout ();
		}

		public int OffscreenPageLimit {
			get { return limit; }
			set {
				limit = Math.Max (1, value);
				Changed ();
			}
		}

		public int CurrentItem {
			get { return current; }
			set { SetCurrentItem (value, true); }
		}

		/// <summary>
		/// ViewPager scrolls smoothly over later frames and reports changing offsets as it goes;
		/// this stub reports settling (2), a single scroll with zero offsets and idle (0) within
		/// this one call.
		/// </summary>
		public void SetCurrentItem (int item, bool smoothScroll)
		{
			if (adapter == null || adapter.Count <= 0)
				return;
			item = Math.Max (0, Math.Min (item, adapter.Count - 1));
			if (item == current && !dirty)
				return;
			bool selected = item != current;
			current = item;
			if (selected)
				listener?.OnPageSelected (item);
			if (smoothScroll)
				listener?.OnPageScrollStateChanged (2);
			Populate ();
			listener?.OnPageScrolled (item, 0, 0);
			if (smoothScroll)
				listener?.OnPageScrollStateChanged (0);
		}

		public void SetOnPageChangeListener (IOnPageChangeListener listener)
		{
			this.listener = listener;
		}

		/// <summary>
		/// ViewPager uses reverseDrawingOrder to choose the order its pages are drawn in; this stub
		/// ignores it.
		/// </summary>
		public void SetPageTransformer (bool reverseDrawingOrder, IPageTransformer transformer)
		{
			this.transformer = transformer;
			Changed ();
		}

		internal override void Layout ()
		{
			if (dirty)
				Populate ();
		}

		void Populate ()
		{
			dirty = false;
			if (adapter == null)
				return;
			int count = adapter.Count, from = Math.Max (0, current - limit), to = Math.Min (count - 1, current + limit);
			adapter.StartUpdate (this);
			foreach (var kv in items.Where (kv => kv.Key < from || kv.Key > to).ToList ()) {
				adapter.DestroyItem (this, kv.Key, kv.Value);
				items.Remove (kv.Key);
			}
			for (int p = from; p <= to; p++)
				if (!items.ContainsKey (p))
					items [p] = adapter.InstantiateItem (this, p);
			if (items.TryGetValue (current, out var primary))
				adapter.SetPrimaryItem (this, current, primary);
			adapter.FinishUpdate (this);
			// ViewPager calls the transformer on every scroll frame with a fractional position;
			// this stub calls it once per populate, with each page's whole-number distance from
			// the current page.
			if (transformer != null)
				foreach (var kv in items)
					if (PageView (kv.Key) is Android.Views.View v)
						transformer.TransformPage (v, kv.Key - current);
		}

		/// <summary>The view of the page at a position, if it exists.</summary>
		internal Android.Views.View PageView (int position)
		{
			return items.TryGetValue (position, out var o) ? children.FirstOrDefault (c => adapter.IsViewFromObject (c, o)) : null;
		}

		public interface IOnPageChangeListener : IJavaObject
		{
			void OnPageScrollStateChanged (int state);
			void OnPageScrolled (int position, float positionOffset, int positionOffsetPixels);
			void OnPageSelected (int position);
		}

		public interface IPageTransformer : IJavaObject
		{
			void TransformPage (Android.Views.View page, float position);
		}
	}
}
