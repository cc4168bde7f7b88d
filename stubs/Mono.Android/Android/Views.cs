// Stand-in for the Android host: Android.Views (View, ViewGroup, Window, LayoutInflater, menus,
// motion events), Android.Views.InputMethods and Android.Util. Views are inflated from the app's
// Resources/layout/*.axml by the device engine; layout passes run on the main looper.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using DeviceEngine;

namespace Android.Views
{
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	[Flags]
	public enum GravityFlags { CenterHorizontal = 1, Right = 5, CenterVertical = 16 }

	[Flags]
	public enum SoftInput { StateHidden = 2 }

	public enum MotionEventActions { Down = 0, Up = 1 }

	public class View : Java.Lang.Object
	{
		ViewStates visibility;
		Dictionary<int, Java.Lang.Object> tags;
		internal ViewGroup parent;
		internal bool windowRoot;

		public View (Context context)
		{
			Context = context;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context Context { get; }
		public Resources Resources { get { return Context.Resources; } }
		public int Id { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public bool Enabled { get; set; } = true;
		public bool Selected { get; set; }
		public float Alpha { get; set; } = 1;
		public float TranslationX { get; set; }
		public float ScaleX { get; set; } = 1;
		public float ScaleY { get; set; } = 1;
		/// <summary>
		/// Android's Width and Height are the size measured by the last layout pass; this stub
		/// gives a positive layout-params width, else the display's width, and a positive
		/// layout-params height, else 0.
		/// </summary>
		public int Width { get { return LayoutParameters?.Width > 0 ? LayoutParameters.Width : Resources.DisplayMetrics.WidthPixels; } }
		public int Height { get { return LayoutParameters?.Height > 0 ? LayoutParameters.Height : 0; } }

		public ViewStates Visibility {
			get { return visibility; }
			set {
				if (visibility == value)
					return;
				visibility = value;
				RequestLayout ();
			}
		}

		/// <summary>Visible, and so are all its parents up to a window.</summary>
		public bool IsShown {
			get {
				for (View v = this; v != null; v = v.parent) {
					if (v.visibility != ViewStates.Visible)
						return false;
					if (v.windowRoot)
						return true;
				}
				return false;
			}
		}

		public event EventHandler Click;

		public bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click (this, EventArgs.Empty);
			return true;
		}

		public void SetTag (int key, Java.Lang.Object tag)
		{
			(tags ?? (tags = new Dictionary<int, Java.Lang.Object> ())) [key] = tag;
		}

		public Java.Lang.Object GetTag (int key)
		{
			return tags != null && tags.TryGetValue (key, out var t) ? t : null;
		}

		public View FindViewById (int id)
		{
			return id == -1 ? null : Find (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		internal virtual View Find (int id)
		{
			return Id == id ? this : null;
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			// Android routes the event to touch listeners, children and OnTouchEvent; this stub
			// only returns Enabled.
			return Enabled;
		}

		public void RequestLayout ()
		{
			Phone.Current?.RequestLayout ();
		}

		/// <summary>The layout pass (on the main looper) of a view that is not gone.</summary>
		internal virtual void Layout ()
		{
		}
	}

	public class ViewGroup : View
	{
		internal readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context)
		{
		}

		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int ChildCount { get { return children.Count; } }

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		public virtual void AddView (View child)
		{
			AddView (child, -1);
		}

		public virtual void AddView (View child, int index)
		{
			if (child.parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			child.parent = this;
			if (child.LayoutParameters == null)
				child.LayoutParameters = new LayoutParams (LayoutParams.WrapContent, LayoutParams.WrapContent);
			children.Insert (index < 0 ? children.Count : index, child);
			RequestLayout ();
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.parent = null;
			RequestLayout ();
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var c in children)
				c.parent = null;
			children.Clear ();
			RequestLayout ();
		}

		internal override View Find (int id)
		{
			if (Id == id)
				return this;
			foreach (var c in children.ToArray ()) {
				var v = c.Find (id);
				if (v != null)
					return v;
			}
			return null;
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1, WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public class MarginLayoutParams : LayoutParams
		{
			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}
		}
	}

	/// <summary>An activity's window: a decor view holding the content frame (android:id/content).</summary>
	public class Window : Java.Lang.Object
	{
		internal Window (Context context)
		{
			DecorView = new Widget.FrameLayout (context) { windowRoot = true };
			Content = new Widget.FrameLayout (context) { Id = Android.Resource.Id.Content };
			((ViewGroup) DecorView).AddView (Content);
		}

		internal View DecorView { get; }
		internal ViewGroup Content { get; }

		public void SetContentView (View view)
		{
			Content.RemoveAllViews ();
			Content.AddView (view);
		}

		public View FindViewById (int id)
		{
			return DecorView.FindViewById (id);
		}
	}

	public class LayoutInflater : Java.Lang.Object
	{
		internal LayoutInflater (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public static LayoutInflater From (Context context)
		{
			return new LayoutInflater (context);
		}

		public static LayoutInflater FromContext (Context context)
		{
			return From (context);
		}

		public View Inflate (int resource, ViewGroup root)
		{
			return Inflate (resource, root, root != null);
		}

		public View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var view = Phone.Current.Res.Inflate (Context, resource);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			// When root is given but not attached to, Android still gives the inflated view layout
			// params made by root; this stub does not consult root here.
			return view;
		}
	}

	public interface IMenu : IJavaObject
	{
		IMenuItem Add (int groupId, int itemId, int order, string title);
		IMenuItem FindItem (int id);
	}

	public interface IMenuItem : IJavaObject
	{
		int ItemId { get; }
		IMenuItem SetVisible (bool visible);
	}

	internal sealed class Menu : Java.Lang.Object, IMenu
	{
		internal readonly List<MenuItem> items = new List<MenuItem> ();

		public IMenuItem Add (int groupId, int itemId, int order, string title)
		{
			var item = new MenuItem { ItemId = itemId, Title = title };
			items.Add (item);
			return item;
		}

		public IMenuItem FindItem (int id) { return items.Find (i => i.ItemId == id); }
	}

	internal sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		public int ItemId { get; set; }
		public string Title;
		public bool IsVisible { get; private set; } = true;
		public IMenuItem SetVisible (bool visible) { IsVisible = visible; return this; }
		public override string ToString () { return Title; }
	}

	public class MenuInflater : Java.Lang.Object
	{
		readonly Context context;

		public MenuInflater (Context context)
		{
			this.context = context;
		}

		public void Inflate (int menuRes, IMenu menu)
		{
			foreach (var (id, title, visible) in Phone.Current.Res.MenuItems (menuRes))
				menu.Add (0, id, 0, title).SetVisible (visible);
		}
	}

	public class KeyEvent : Java.Lang.Object
	{
	}

	public class MotionEvent : Java.Lang.Object
	{
		MotionEvent ()
		{
		}

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			// Android fills the event from these arguments; this stub ignores them all and returns
			// an empty event.
			return new MotionEvent ();
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum ImeAction { Done = 6 }
}

namespace Android.Util
{
	public interface IAttributeSet : IJavaObject
	{
	}

	public class DisplayMetrics : Java.Lang.Object
	{
		/// <summary>
		/// Android reads these metrics from the device; this stub fixes them at 1080 pixels wide
		/// and density 3 unless they are set.
		/// </summary>
		public int WidthPixels { get; set; } = 1080;
		public float Density { get; set; } = 3;
	}

	/// <summary>The log (logcat): not printed on the phone's screen.</summary>
	public static class Log
	{
		/// <summary>
		/// Android's Log writes to logcat and returns the number of bytes written; this stub writes
		/// nothing and returns 0.
		/// </summary>
		public static int Debug (string tag, string msg) { return 0; }
		public static int Info (string tag, string msg) { return 0; }
	}
}

namespace Android
{
	/// <summary>The platform's own resource ids.</summary>
	public static class Resource
	{
		public static class Id
		{
			public const int Home = 16908332, Content = 16908290;
		}

		public static class Attribute
		{
			public const int AlertDialogIcon = 16843605;
		}
	}
}
