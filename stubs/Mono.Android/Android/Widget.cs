// Stand-in for the Android host: Android.Widget. Texts fire TextChanged (also when code sets them),
// lists ask their adapter for the visible rows with GetView recycling convertView, spinners fire
// ItemSelected for their first layout, toasts and popup menus go to the device's screen.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using DeviceEngine;

namespace Android.Widget
{
	public enum ToastLength { Short = 0 }
	public enum ScrollState { Idle = 0, TouchScroll = 1 }

	public class TextView : View
	{
		string text = "";
		Java.Lang.ICharSequence formatted;
		internal int selStart, selEnd;

		public TextView (Context context) : base (context)
		{
		}

		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public string Text {
			get { return text; }
			set { Replace (0, text.Length, value ?? "", null, 0); }
		}

		public Java.Lang.ICharSequence TextFormatted {
			get { return formatted ?? new Java.Lang.String (text); }
			set { Replace (0, text.Length, value?.ToString () ?? "", value, 0); }
		}

		internal string Hint { get; set; }
		public Typeface Typeface { get; private set; }
		public PaintFlags PaintFlags { get; set; }
		public ITransformationMethod TransformationMethod { get; set; }
		internal ImeAction ImeOptions;
		internal string ImeActionLabel;
		internal Color? color;

		public void SetText (int resid)
		{
			Text = Resources.GetString (resid);
		}

		/// <summary>
		/// Android applies the style too, faking bold or italic that the typeface lacks; this stub
		/// keeps only tf and ignores style.
		/// </summary>
		public void SetTypeface (Typeface tf, TypefaceStyle style)
		{
			Typeface = tf;
		}

		public void SetTextColor (Color color)
		{
			this.color = color;
		}

		public void SetImeActionLabel (string label, ImeAction actionId)
		{
			ImeActionLabel = label;
			ImeOptions = actionId;
		}

		/// <summary>Replaces text [start, end) by the insert and puts the cursor at cursor.</summary>
		internal void Replace (int start, int end, string insert, Java.Lang.ICharSequence styled, int cursor)
		{
			text = text.Substring (0, start) + insert + text.Substring (end);
			formatted = styled;
			selStart = selEnd = Math.Min (cursor, text.Length);
			TextChanged?.Invoke (this, new TextChangedEventArgs (text, start, end - start, insert.Length));
		}

		/// <summary>The soft keyboard's action key: EditorAction, as the IME sends it.</summary>
		internal bool SendEditorAction (ImeAction action)
		{
			var e = new EditorActionEventArgs (action, null, true);
			if (EditorAction == null)
				return false;
			EditorAction (this, e);
			return e.Handled;
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs (ImeAction actionId, KeyEvent @event, bool handled)
			{
				ActionId = actionId;
				Event = @event;
				Handled = handled;
			}

			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
			public bool Handled { get; set; }
		}
	}

	public class EditText : TextView
	{
		public EditText (Context context) : base (context)
		{
		}

		public EditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public void SetSelection (int index)
		{
			SetSelection (index, index);
		}

		public void SetSelection (int start, int stop)
		{
			if (start < 0 || stop > Text.Length)
				throw new Java.Lang.IllegalArgumentException ("index " + stop + " out of bounds for length " + Text.Length);
			selStart = start;
			selEnd = stop;
		}

		/// <summary>What a person typing does: each character replaces the selection and fires TextChanged.</summary>
		internal void Type (string chars)
		{
			foreach (char c in chars) {
				int s = Math.Min (selStart, selEnd), e = Math.Max (selStart, selEnd);
				Replace (s, e, c.ToString (), null, s + 1);
			}
		}
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context)
		{
		}

		public Button (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class ImageView : View
	{
		internal string source;

		public ImageView (Context context) : base (context)
		{
		}

		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		internal Bitmap Bitmap { get; private set; }

		public void SetImageResource (int resId)
		{
			Bitmap = null;
			source = resId == 0 ? null : Phone.Current.Res.Name ("Drawable", resId);
		}

		public void SetImageBitmap (Bitmap bm)
		{
			Bitmap = bm;
			source = bm == null ? null : bm.source ?? "bitmap " + bm.Width + "x" + bm.Height;
		}

		/// <summary>
		/// Android uses this to size the view to the image's aspect ratio; this stub ignores it.
		/// </summary>
		public void SetAdjustViewBounds (bool adjustViewBounds)
		{
		}
	}

	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context)
		{
		}

		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context)
		{
		}

		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context)
		{
		}

		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public class HorizontalScrollView : FrameLayout
	{
		public HorizontalScrollView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}
	}

	public interface IAdapter : IJavaObject
	{
		int Count { get; }
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public interface IListAdapter : IAdapter
	{
	}

	public interface ISpinnerAdapter : IAdapter
	{
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
	{
		internal event Action Changed;

		protected BaseAdapter ()
		{
		}

		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);

		public void NotifyDataSetChanged ()
		{
			Changed?.Invoke ();
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		internal const int InvalidPosition = -1;

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;
		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		internal abstract IAdapter RawAdapter { get; }

		public int Count { get { return RawAdapter?.Count ?? 0; } }

		public bool PerformItemClick (View view, int position, long id)
		{
			if (ItemClick == null)
				return false;
			ItemClick (this, new ItemClickEventArgs (this, view, position, id));
			return true;
		}

		internal void FireSelected (View view, int position)
		{
			ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, view, position, RawAdapter.GetItemId (position)));
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}

		public class ItemSelectedEventArgs : ItemClickEventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) : base (parent, view, position, id)
			{
			}
		}
	}

	public abstract class AdapterView<T> : AdapterView where T : class, IAdapter
	{
		T adapter;

		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		internal override IAdapter RawAdapter { get { return adapter; } }

		public virtual T Adapter {
			get { return adapter; }
			set {
				if (adapter is BaseAdapter o)
					o.Changed -= OnChanged;
				adapter = value;
				if (adapter is BaseAdapter n)
					n.Changed += OnChanged;
				OnAdapterSet ();
				OnChanged ();
			}
		}

		internal virtual void OnAdapterSet ()
		{
		}

		internal bool dirty;

		void OnChanged ()
		{
			dirty = true;
			RequestLayout ();
		}
	}

	/// <summary>A list showing VisibleRows rows from FirstVisiblePosition; rows scrolled away are reused as convertView.</summary>
	public abstract class AbsListView : AdapterView<IListAdapter>
	{
		/// <summary>
		/// Android shows as many rows as fit in the list's height; this stub always lays out at
		/// most VisibleRows rows, 5 unless changed.
		/// </summary>
		public static int VisibleRows = 5;

		internal List<View> rows = new List<View> ();
		int first;
		IOnScrollListener scroll;

		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		internal int FirstVisiblePosition { get { return first; } }
		internal int LastVisiblePosition { get { return first + rows.Count - 1; } }

		public void SetOnScrollListener (IOnScrollListener l)
		{
			scroll = l;
			InvokeScroll ();
		}

		public virtual void SetSelection (int position)
		{
			first = Math.Max (0, position);
			dirty = true;
			RequestLayout ();
		}

		internal override void OnAdapterSet ()
		{
			first = 0;
		}

		void InvokeScroll ()
		{
			scroll?.OnScroll (this, first, rows.Count, Count);
		}

		internal override void Layout ()
		{
			if (!dirty)
				return;
			dirty = false;
			var scrap = new Stack<View> (rows);
			rows = new List<View> ();
			int total = Count;
			first = Math.Max (0, Math.Min (first, total - VisibleRows));
			for (int i = first; i < total && i < first + VisibleRows; i++) {
				var v = Adapter.GetView (i, scrap.Count > 0 ? scrap.Pop () : null, this);
				v.parent = this;
				rows.Add (v);
			}
			foreach (var v in scrap)
				if (!rows.Contains (v))
					v.parent = null;
			InvokeScroll ();
		}

		/// <summary>A fling to the end of the list, as a person scrolling does.</summary>
		internal void ScrollToEnd ()
		{
			scroll?.OnScrollStateChanged (this, ScrollState.TouchScroll);
			first = Math.Max (0, Count - VisibleRows);
			dirty = true;
			Layout ();
			scroll?.OnScrollStateChanged (this, ScrollState.Idle);
		}

		public interface IOnScrollListener : IJavaObject
		{
			void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount);
			void OnScrollStateChanged (AbsListView view, ScrollState scrollState);
		}
	}

	public class ListView : AbsListView
	{
		public ListView (Context context) : base (context, null)
		{
		}

		public ListView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		/// <summary>
		/// Android draws dividers of this height between rows; this stub only stores it.
		/// </summary>
		public int DividerHeight { get; set; }

		public void SetSelectionAfterHeaderView ()
		{
			SetSelection (0);
		}
	}

	/// <summary>Shows its selected item; a new adapter selects position 0, which fires ItemSelected on layout.</summary>
	public class Spinner : AdapterView<ISpinnerAdapter>
	{
		int selected = InvalidPosition, fired = InvalidPosition;

		public Spinner (Context context) : base (context, null)
		{
		}

		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public int SelectedItemPosition { get { return selected; } }
		internal View SelectedView { get; private set; }

		public void SetSelection (int position)
		{
			selected = position;
			dirty = true;
			RequestLayout ();
		}

		internal override void OnAdapterSet ()
		{
			selected = fired = InvalidPosition;
			SelectedView = null;
		}

		internal override void Layout ()
		{
			if (!dirty || Adapter == null)
				return;
			dirty = false;
			if (Count == 0) {
				selected = InvalidPosition;
				return;
			}
			if (selected < 0 || selected >= Count)
				selected = 0;
			SelectedView = Adapter.GetView (selected, SelectedView, this);
			SelectedView.parent = this;
			if (fired != selected) {
				fired = selected;
				FireSelected (SelectedView, selected);
			}
		}
	}

	public class Toast : Java.Lang.Object
	{
		readonly Context context;
		string text;

		public Toast (Context context)
		{
			this.context = context;
		}

		public ToastLength Duration { get; set; }
		public View View { get; set; }

		public static Toast MakeText (Context context, string text, ToastLength duration)
		{
			return new Toast (context) { text = text, Duration = duration };
		}

		/// <summary>
		/// Android places the toast by gravity and offsets; this stub ignores all three.
		/// </summary>
		public void SetGravity (GravityFlags gravity, int xOffset, int yOffset)
		{
		}

		public void Show ()
		{
			Phone.Current.ShowToast (text ?? Screen.Texts (View));
		}
	}

	public class PopupMenu : Java.Lang.Object
	{
		/// <summary>
		/// Android positions the popup at anchor; this stub ignores anchor, and Show makes this
		/// menu the device's one popup.
		/// </summary>
		public PopupMenu (Context context, View anchor)
		{
			Menu = new Android.Views.Menu ();
			MenuInflater = new MenuInflater (context);
		}

		public IMenu Menu { get; }
		public MenuInflater MenuInflater { get; }

		public event EventHandler<MenuItemClickEventArgs> MenuItemClick;

		public void Inflate (int menuRes)
		{
			MenuInflater.Inflate (menuRes, Menu);
		}

		public void Show ()
		{
			Phone.Current.Popup = this;
		}

		public void Dismiss ()
		{
			if (Phone.Current.Popup == this)
				Phone.Current.Popup = null;
		}

		internal void Click (IMenuItem item)
		{
			Dismiss ();
			MenuItemClick?.Invoke (this, new MenuItemClickEventArgs (true, item));
		}

		public class MenuItemClickEventArgs : EventArgs
		{
			public MenuItemClickEventArgs (bool handled, IMenuItem item)
			{
				Handled = handled;
				Item = item;
			}

			public bool Handled { get; set; }
			public IMenuItem Item { get; }
		}
	}

	/// <summary>A notification's layout as texts and images set by id.</summary>
	public class RemoteViews : Java.Lang.Object
	{
		readonly SortedDictionary<int, string> values = new SortedDictionary<int, string> ();

		/// <summary>
		/// Android builds the views from packageName's layout; this stub ignores packageName, only
		/// looks up the layout's name, and keeps just the texts and images set by id.
		/// </summary>
		public RemoteViews (string packageName, int layoutId)
		{
			Phone.Current.Res.Name ("Layout", layoutId);
		}

		public void SetTextViewText (int viewId, string text)
		{
			values [viewId] = text;
		}

		public void SetImageViewBitmap (int viewId, Bitmap bitmap)
		{
			values [viewId] = bitmap == null ? null : bitmap.source ?? "bitmap " + bitmap.Width + "x" + bitmap.Height;
		}

		public override string ToString ()
		{
			return string.Join (", ", values.Select (kv => Phone.Current.Res.Name ("Id", kv.Key) + "=" + kv.Value));
		}
	}
}
