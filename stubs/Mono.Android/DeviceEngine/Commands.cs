// Stand-in for the Android device (engine): what a person does with the phone, one command a line
// ("tap buttonLogin"). Each command acts on the settled phone's main looper, the phone settles again
// (see Looper.Settle), and the result is the command's message, a crash report if the app crashed,
// and the screen when it changed. More commands are added to Phone.Commands by name (the
// libraries' stand-ins add theirs when the phone loads them).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;

namespace DeviceEngine
{
	public class CommandException : Exception
	{
		public CommandException (string message) : base (message) { }
	}

	public sealed partial class Phone
	{
		/// <summary>The commands by name: usage, and the action taking the phone and the rest of the line.</summary>
		public static readonly Dictionary<string, (string Usage, Func<Phone, string, string> Run)> Commands =
			new Dictionary<string, (string, Func<Phone, string, string>)> (StringComparer.OrdinalIgnoreCase) {
			["screen"] = ("screen", (p, a) => null),
			["tap"] = ("tap <id>", (p, a) => p.Tap (a.Trim ())),
			["type"] = ("type <id> <text>", (p, a) => p.Type (Word (ref a), a)),
			["enter"] = ("enter <id>  (the keyboard's action key)", (p, a) => p.Act (p.Find<TextView> (a.Trim ()), t => t.SendEditorAction (t.ImeOptions == 0 ? Android.Views.InputMethods.ImeAction.Done : t.ImeOptions))),
			["back"] = ("back", (p, a) => p.Back ()),
			["start"] = ("start <Activity> [key=value …] [--ei|--el|--ed|--ez key value …]", (p, a) => p.Start (a)),
			["wait"] = ("wait <ms>", (p, a) => { p.Looper.Settle (Number (a)); return null; }),
			["item"] = ("item <list id> <position>", (p, a) => p.Item (Word (ref a), Number (a))),
			["select"] = ("select <spinner id> <position>", (p, a) => p.Act (p.Find<Spinner> (Word (ref a)), s => s.SetSelection ((int) Number (a)))),
			["scroll"] = ("scroll <list id>  (to the end)", (p, a) => p.Act (p.Find<AbsListView> (a.Trim ()), l => l.ScrollToEnd ())),
			["page"] = ("page <pager id> <position>", (p, a) => p.Act (p.Find<ViewPager> (Word (ref a)), v => v.SetCurrentItem ((int) Number (a), true))),
			["menu"] = ("menu <item id>|home", (p, a) => p.Menu (a.Trim ())),
			["dialog"] = ("dialog <button text>", (p, a) => p.DialogButton (a.Trim ())),
			["net"] = ("net wifi|mobile|off", (p, a) => { p.Network = Enum.Parse<Network> (a.Trim (), true); return null; }),
			["location"] = ("location <lat> <lng>", (p, a) => { p.SetLocation (Double (Word (ref a)), Double (a)); return null; }),
			["notification"] = ("notification <n>  (open it)", (p, a) => p.OpenNotification ((int) Number (a))),
		};

		string lastScreen;

		/// <summary>Runs one command line and returns what the phone shows for it.</summary>
		public string Command (string line)
		{
			string rest = line.Trim ();
			string name = Word (ref rest);
			if (name.Length == 0)
				return "";
			var sb = new StringBuilder ();
			if (!Commands.TryGetValue (name, out var c))
				return "unknown command " + name + "; commands: " + string.Join (", ", Commands.Values.Select (v => v.Usage)) + "\n";
			Looper.Settle ();
			lock (shown)
				shown.Clear ();
			try {
				sb.Append (c.Run (this, rest));
			} catch (Exception e) when (e is CommandException || e is FormatException || e is ArgumentException) {
				sb.Append ("error: " + e.Message + " (usage: " + c.Usage + ")");
			}
			Looper.Settle ();
			sb.Append (commandError);
			commandError = null;
			if (sb.Length > 0)
				sb.AppendLine ();
			return sb + Show (name.Equals ("screen", StringComparison.OrdinalIgnoreCase));
		}

		/// <summary>A crash report if the app crashed since, then the screen (only if changed, unless always).</summary>
		public string Show (bool always = true)
		{
			string report = crashReport == null ? "" : crashReport + "\n";
			crashReport = null;
			string last = lastScreen, screen = ScreenText ();
			return report + (always || screen != last ? screen : "");
		}

		/// <summary>The screen as text (see Screen).</summary>
		public string ScreenText ()
		{
			return lastScreen = Looper.Invoke (() => Screen.Print (this));
		}

		public static string Word (ref string rest)
		{
			rest = rest.TrimStart ();
			int i = rest.IndexOf (' ');
			string w = i < 0 ? rest : rest.Substring (0, i);
			rest = i < 0 ? "" : rest.Substring (i + 1);
			return w;
		}

		public static long Number (string s)
		{
			return long.Parse (s.Trim (), CultureInfo.InvariantCulture);
		}

		static double Double (string s)
		{
			return double.Parse (s.Trim ().Replace (',', '.'), CultureInfo.InvariantCulture);
		}

		string commandError;

		/// <summary>Runs a person's action on the main looper; what it throws crashes the app.</summary>
		public string Act<T> (T target, Action<T> action)
		{
			Looper.Post (() => {
				try {
					action (target);
				} catch (CommandException e) {
					commandError = "error: " + e.Message;
				}
			});
			return null;
		}

		/// <summary>The view with this id that the user sees: in the top dialog if one is open, else on the top activity.</summary>
		public T Find<T> (string idName) where T : View
		{
			return Looper.Invoke (() => {
				int id = Res.Id ("Id", idName);
				if (id == 0)
					throw new CommandException ("no id " + idName + " in the app's Resource.Id");
				View v;
				var d = Dialogs.LastOrDefault ();
				if (d != null)
					v = d.content == null ? null : Seen (d.content, id) ?? d.content.FindViewById (id);
				else {
					var top = Top ?? throw new CommandException ("no activity on the screen");
					v = Seen (top.Window.DecorView, id) ?? (top.ActionBar.CustomView == null ? null : Seen (top.ActionBar.CustomView, id)) ?? top.FindViewById (id);
				}
				if (v == null)
					throw new CommandException (idName + " is not on the " + (d != null ? "dialog" : "screen"));
				if (!(v is T t))
					throw new CommandException (idName + " is a " + v.GetType ().Name + ", not a " + typeof (T).Name);
				if (!v.IsShown)
					throw new CommandException (idName + " is not shown");
				return t;
			});
		}

		static View Seen (View v, int id)
		{
			if (v.Visibility != ViewStates.Visible)
				return null;
			if (v.Id == id)
				return v;
			var kids = v is ViewPager vp ? new [] { vp.PageView (vp.CurrentItem) } : v is ViewGroup g && !(v is AdapterView) ? g.children.ToArray () : new View [0];
			foreach (var c in kids)
				if (c != null && Seen (c, id) is View r)
					return r;
			return null;
		}

		string Tap (string id)
		{
			var pref = Looper.Invoke (() => Dialogs.Count == 0 && Top is PreferenceActivity pa ? pa.FindPreference (id) : null);
			if (pref != null)
				return Act (pref, x => x.PerformClick ());
			var v = Find<View> (id);
			if (!v.Enabled)
				return id + " is disabled";
			return Act (v, x => x.PerformClick ());
		}

		string Type (string id, string text)
		{
			return Act (Find<EditText> (id), e => {
				if (e.Text.Length > 0)
					e.Text = "";
				e.SetSelection (0);
				e.Type (text);
			});
		}

		string Item (string id, long position)
		{
			var list = Find<AbsListView> (id);
			return Act (list, l => {
				if (position < 0 || position >= l.Count)
					throw new CommandException ("no row " + position + " in " + id);
				if (position < l.FirstVisiblePosition || position > l.LastVisiblePosition) {
					l.SetSelection ((int) position);
					l.Layout ();
				}
				l.PerformItemClick (l.rows [(int) position - l.FirstVisiblePosition], (int) position, l.Adapter.GetItemId ((int) position));
			});
		}

		string Back ()
		{
			return Act (this, p => {
				if (Popup != null)
					Popup = null;
				else if (Dialogs.LastOrDefault () is Dialog d) {
					if (d.cancelable)
						d.Cancel ();
				} else
					Top?.OnBackPressed ();
			});
		}

		string Start (string args)
		{
			string name = Word (ref args);
			var type = Res.App.GetTypes ().FirstOrDefault (t => typeof (Activity).IsAssignableFrom (t) && t.Name.Equals (name, StringComparison.OrdinalIgnoreCase))
				?? throw new CommandException ("the app has no activity " + name);
			var extras = new List<Action<Intent>> ();
			while (args.Length > 0) {
				string kv = Word (ref args);
				int eq = kv.IndexOf ('=');
				if (eq > 0)
					extras.Add (i => i.PutExtra (kv.Substring (0, eq), kv.Substring (eq + 1)));
				else if (kv.Length == 4 && kv.StartsWith ("--e")) {
					// typed extras as am gives them: --ei, --el, --ed, --ez <key> <value>
					string key = Word (ref args), v = Word (ref args);
					// Only these four typed extras are read. Android's am also takes others, such
					// as --es, which give an error here. A word that is neither key=value nor a
					// flag is dropped.
					switch (kv [3]) {
					case 'i': int n = (int) Number (v); extras.Add (i => i.PutExtra (key, n)); break;
					case 'l': long l = Number (v); extras.Add (i => i.PutExtra (key, l)); break;
					case 'd': double d = Double (v); extras.Add (i => i.PutExtra (key, d)); break;
					case 'z': bool z = bool.Parse (v); extras.Add (i => i.PutExtra (key, z)); break;
					default: throw new CommandException ("unknown extra type " + kv);
					}
				}
			}
			return Act (this, p => {
				if (App == null)
					StartProcess ();
				var intent = new Intent (App, type).AddFlags (ActivityFlags.NewTask);
				extras.ForEach (e => e (intent));
				Launch (intent);
			});
		}

		string Menu (string id)
		{
			return Act (this, p => {
				var top = Top ?? throw new CommandException ("no activity on the screen");
				if (id.Equals ("home", StringComparison.OrdinalIgnoreCase)) {
					top.OnMenuItemSelected (0, new MenuItem { ItemId = Android.Resource.Id.Home, Title = "home" });
					return;
				}
				int itemId = Res.Id ("Id", id);
				var popupItem = ((Android.Views.Menu) Popup?.Menu)?.items.FirstOrDefault (i => i.ItemId == itemId && i.IsVisible);
				if (popupItem != null) {
					Popup.Click (popupItem);
					return;
				}
				var item = top.optionsMenu?.items.FirstOrDefault (i => i.ItemId == itemId && i.IsVisible)
					?? throw new CommandException ("no menu item " + id + " on the screen");
				top.OnMenuItemSelected (0, item);
			});
		}

		string DialogButton (string text)
		{
			return Act (this, p => {
				var d = Dialogs.LastOrDefault () ?? throw new CommandException ("no dialog is open");
				var buttons = d.Buttons.ToList ();
				int i = buttons.FindIndex (b => string.Equals (b.Item1, text, StringComparison.OrdinalIgnoreCase));
				if (i >= 0 && d is AlertDialog a) {
					a.Click (Array.IndexOf (a.buttonText, buttons [i].Item1));
					return;
				}
				var button = d.content == null ? null : Buttons (d.content).FirstOrDefault (b => string.Equals (b.Text, text, StringComparison.OrdinalIgnoreCase));
				if (button == null)
					throw new CommandException ("the dialog has no button " + text);
				button.PerformClick ();
			});
		}

		static IEnumerable<Button> Buttons (View v)
		{
			if (v.Visibility != ViewStates.Visible)
				return Enumerable.Empty<Button> ();
			if (v is Button b)
				return new [] { b };
			return v is ViewGroup g ? g.children.SelectMany (Buttons) : Enumerable.Empty<Button> ();
		}

		string OpenNotification (int n)
		{
			var list = Notifications;
			if (n < 1 || n > list.Count)
				throw new CommandException ("no notification " + n);
			var (id, note) = list [n - 1];
			return Act (note, x => {
				if ((x.Flags & NotificationFlags.AutoCancel) != 0)
					notifications.Cancel (id);
				x.ContentIntent?.Send ();
			});
		}
	}
}
