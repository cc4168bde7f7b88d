// Stand-in for the Android device (engine): what the phone's screen shows, as text. The activity
// and its action-bar title, then the visible views in tree order (id, type, text, image), list rows
// as the adapter rendered them, the current page of a pager, open dialogs with their buttons, popup
// menus, toasts, intents shown to the user, notifications. A view class of a library that overrides
// ToString is shown by that text.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Preferences;
using Android.Support.V4.View;
using Android.Text.Method;
using Android.Views;
using Android.Webkit;
using Android.Widget;

namespace DeviceEngine
{
	/// <summary>
	/// Print turns the phone's state into text, even when no activity is on top: dialogs, the
	/// popup, notifications and the shown lines follow the activity part. Views that are not
	/// Visible, including Invisible ones, are left out with their subtrees. A plain container with
	/// no id and no text gets no line of its own, and its children keep its indent. A view whose
	/// library class overrides ToString is printed by that text, and its children are skipped.
	/// </summary>
	public static class Screen
	{
		/// <summary>Lets an image loader name the source (URL) of a bitmap or an image view's image.</summary>
		public static void SetImageSource (Java.Lang.Object target, string source)
		{
			if (target is ImageView v)
				v.source = source;
			else if (target is Android.Graphics.Bitmap b)
				b.source = source;
		}

		internal static string Print (Phone p)
		{
			var sb = new StringBuilder ();
			var top = p.Top;
			if (top == null)
				sb.AppendLine (p.Crash != null ? "(" + p.Res.Label + " has stopped)" : "(home screen)");
			else {
				var bar = top.ActionBar;
				sb.Append ("== ").Append (top.GetType ().Name).Append (": ").Append (Quote (bar.TitleFormatted?.ToString ()));
				if (bar.HomeAsUp)
					sb.Append (" [up]");
				sb.AppendLine (" ==");
				if (bar.ShowCustom && bar.CustomView != null)
					View (sb, bar.CustomView, "  bar ", p);
				var items = top.optionsMenu?.items.Where (i => i.IsVisible).ToList ();
				if (items?.Count > 0)
					sb.AppendLine ("  menu: " + string.Join (", ", items.Select (i => p.Res.Name ("Id", i.ItemId) + " " + Quote (i.Title))));
				View (sb, top.Window.DecorView, "", p);
				if (top is PreferenceActivity pa)
					foreach (var pref in pa.preferences)
						sb.AppendLine (pref.Key + " " + pref.GetType ().Name + " " + Quote (pref.Title) + (pref.State == null ? "" : " " + pref.State));
			}
			foreach (var d in p.Dialogs.ToList ()) {
				sb.Append ("-- dialog ").Append (d.GetType ().Name);
				if (d.title != null)
					sb.Append (" ").Append (Quote (d.title));
				if (d.Message != null)
					sb.Append (" ").Append (Quote (d.Message));
				sb.AppendLine (" --");
				if (d.content != null)
					View (sb, d.content, "  ", p);
				var buttons = d.Buttons.Select (b => "[" + b.Item1 + "]").ToList ();
				if (buttons.Count > 0)
					sb.AppendLine ("  " + string.Join (" ", buttons));
			}
			if (p.Popup != null)
				sb.AppendLine ("-- popup menu: " + string.Join (", ", ((Android.Views.Menu) p.Popup.Menu).items.Where (i => i.IsVisible).Select (i => p.Res.Name ("Id", i.ItemId) + " " + Quote (i.Title))) + " --");
			int n = 0;
			foreach (var (id, note) in p.Notifications)
				sb.AppendLine ("notification " + ++n + ": " + note);
			foreach (var line in p.Shown)
				sb.AppendLine (line);
			return sb.ToString ();
		}

		static string Quote (string s)
		{
			return "\"" + (s ?? "").Replace ("\n", "\\n") + "\"";
		}

		/// <summary>The texts shown by a view and its children, for toasts with a custom view.</summary>
		public static string Texts (View v)
		{
			if (v == null || v.Visibility != ViewStates.Visible)
				return "";
			if (v is TextView t)
				return t.Text;
			if (v is ViewGroup g)
				return string.Join (" ", g.children.Select (Texts).Where (s => s.Length > 0));
			return "";
		}

		static void View (StringBuilder sb, View v, string indent, Phone p)
		{
			if (v.Visibility != ViewStates.Visible)
				return;
			string id = v.Id == 0 || v.Id == -1 ? null : p.Res.Name ("Id", v.Id);
			var own = v.GetType ().GetMethod ("ToString", Type.EmptyTypes).DeclaringType;
			bool custom = own != typeof (Java.Lang.Object) && own.Assembly != typeof (View).Assembly;
			var line = new StringBuilder ();
			switch (v) {
			case EditText e:
				line.Append (e.TransformationMethod is PasswordTransformationMethod ? Quote (new string ('•', e.Text.Length)) : Quote (e.Text));
				if (e.Text.Length == 0 && e.Hint != null)
					line.Append (" hint ").Append (Quote (e.Hint));
				break;
			case TextView t:
				line.Append (Quote (t.Text));
				if ((t.PaintFlags & Android.Graphics.PaintFlags.StrikeThruText) != 0)
					line.Append (" struck");
				break;
			case ImageView i:
				if (i.source != null)
					line.Append ("image ").Append (i.source);
				break;
			case Spinner s:
				line.Append (s.SelectedView == null ? "(empty)" : Quote (Texts (s.SelectedView)));
				break;
			case AbsListView l:
				line.Append (l.Count == 0 ? "(empty)" : l.Count + " rows, [" + l.FirstVisiblePosition + "]-[" + l.LastVisiblePosition + "] shown");
				break;
			case ViewPager vp:
				line.Append ((vp.Adapter?.Count ?? 0) + " pages, [" + vp.CurrentItem + "] shown");
				break;
			case WebView w:
				line.Append (w.Url).Append (" ").Append (Quote (w.PageText));
				break;
			}
			if (custom)
				line.Append (Quote (v.ToString ()));
			bool group = v is ViewGroup && !(v is AdapterView) && !(v is ViewPager) && !(v is WebView);
			bool print = id != null || line.Length > 0 || !group;
			string inner = indent;
			if (print) {
				sb.Append (indent).Append (id ?? "-").Append (' ').Append (v.GetType ().Name);
				if (line.Length > 0)
					sb.Append (' ').Append (line);
				sb.AppendLine ();
				inner = indent + "  ";
			}
			if (custom)
				return;
			if (v is AbsListView list) {
				int pos = list.FirstVisiblePosition;
				foreach (var row in list.rows.ToList ()) {
					sb.Append (inner).Append ('[').Append (pos++).AppendLine ("]");
					View (sb, row, inner + "  ", p);
				}
			} else if (v is ViewPager pager) {
				var page = pager.PageView (pager.CurrentItem);
				if (page != null)
					View (sb, page, inner, p);
			} else if (group && v is ViewGroup g)
				foreach (var c in g.children.ToList ())
					View (sb, c, inner, p);
		}
	}
}
