// Stand-in for the Android device (engine): the phone. Boots the app as Android does (the
// [Application] class through its handle constructor, OnCreate, the MainLauncher activity), keeps
// the activity stack and drives the lifecycles, starts services, delivers broadcasts, and holds the
// device's state: data folder, network, location, dialogs, toasts, notifications and alarms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace DeviceEngine
{
	/// <summary>
	/// Unlike Android, the whole device lives in this one process: posted work runs on a single
	/// looper, the app's classes are found by their attributes rather than by a manifest, and a new
	/// process is imitated by resetting static fields. Launch, Finish and the lifecycle helpers do
	/// the activity manager's work, moving each activity's state one step at a time. Services,
	/// broadcasts and layout passes are posted to the same looper.
	/// </summary>
	public enum Network { Wifi, Mobile, Off }

	public sealed partial class Phone : IDisposable
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		internal readonly List<Activity> stack = new List<Activity> ();
		internal readonly List<Dialog> Dialogs = new List<Dialog> ();
		internal readonly List<(string, ILocationListener)> LocationListeners = new List<(string, ILocationListener)> ();
		internal readonly List<(BroadcastReceiver, IntentFilter)> Receivers = new List<(BroadcastReceiver, IntentFilter)> ();
		readonly Dictionary<Type, Service> services = new Dictionary<Type, Service> ();
		readonly Dictionary<string, SharedPreferences> prefs = new Dictionary<string, SharedPreferences> ();
		readonly List<string> shown = new List<string> ();
		readonly NotificationManager notifications = new NotificationManager ();
		readonly AlarmManager alarms = new AlarmManager ();
		readonly Android.Net.ConnectivityManager connectivity = new Android.Net.ConnectivityManager ();
		readonly LocationManager locations = new LocationManager ();
		Network network = Network.Wifi;
		Uri proxy;
		bool layoutScheduled;
		int startId;

		public static Phone Current { get; private set; }

		public Looper Looper { get; }
		public AppResources Res { get; }
		public string DataDir { get; }
		public Application App { get; private set; }
		/// <summary>The last exception that escaped to the main looper (the app crashed).</summary>
		public Exception Crash { get; private set; }
		internal PopupMenu Popup { get; set; }

		Phone (string dataDir, Assembly app, string appDir)
		{
			DataDir = Path.GetFullPath (dataDir);
			Directory.CreateDirectory (DataDir);
			Res = new AppResources (app, appDir ?? AppDir (app));
			Looper = new Looper (CultureInfo.CurrentCulture);
			Looper.Crashed += OnCrash;
		}

		static string AppDir (Assembly app)
		{
			string dir = string.IsNullOrEmpty (app.Location) ? AppContext.BaseDirectory : Path.GetDirectoryName (app.Location);
			return Directory.Exists (Path.Combine (dir, "Resources")) ? dir : AppContext.BaseDirectory;
		}

		/// <summary>The assembly of the app: the one with an [Application] class.</summary>
		public static Assembly FindApp ()
		{
			return AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)
				.FirstOrDefault (a => { try { return a.GetTypes ().Any (t => t.IsDefined (typeof (ApplicationAttribute))); } catch (ReflectionTypeLoadException) { return false; } })
				?? throw new InvalidOperationException ("no assembly with an [Application] class is loaded");
		}

		/// <summary>Switches the phone on: the locale pl-PL, the app's process started and its launcher
		/// activity shown. Delayed work is left for the first command (or Looper.Settle) to run.</summary>
		public static Phone Boot (string dataDir, Assembly app = null, string appDir = null, Network network = Network.Wifi, Uri proxy = null)
		{
			Current?.Dispose ();
			var culture = CultureInfo.GetCultureInfo ("pl-PL");
			CultureInfo.DefaultThreadCurrentCulture = CultureInfo.DefaultThreadCurrentUICulture = culture;
			CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = culture;
			PendingIntent.Forget ();
			app = app ?? FindApp ();
			foreach (var name in app.GetReferencedAssemblies ())
				System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor (Assembly.Load (name).ManifestModule.ModuleHandle);
			NewProcess (app);
			var p = new Phone (dataDir, app, appDir);
			Current = p;
			Looper.Main = p.Looper;
			p.proxy = proxy;
			p.Network = network;
			p.Looper.Post (() => p.Launch (null));
			p.Looper.Settle (0, false);
			return p;
		}

		static readonly Dictionary<FieldInfo, object> firstStatics = new Dictionary<FieldInfo, object> ();

		/// <summary>A new process: the static fields of the app and of the libraries it bundles (the
		/// assemblies built on this host) get back the values they had when the phone first booted.</summary>
		static void NewProcess (Assembly app)
		{
			string host = typeof (Phone).Assembly.GetName ().Name;
			var bundled = app.GetReferencedAssemblies ().Select (Assembly.Load).Where (a => a.GetReferencedAssemblies ().Any (r => r.Name == host)).Prepend (app);
			lock (firstStatics)
				foreach (var f in bundled.SelectMany (a => a.GetTypes ()).Where (t => !t.ContainsGenericParameters)
						.SelectMany (t => t.GetFields (BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
						.Where (f => !f.IsLiteral && !f.IsInitOnly)) {
					// Only static fields that are neither const nor readonly get their first
					// values back, and static constructors do not run again, whereas a real new
					// Android process starts every static from scratch.
					if (firstStatics.TryGetValue (f, out object first))
						f.SetValue (null, first);
					else
						firstStatics [f] = f.GetValue (null);
				}
		}

		public void Dispose ()
		{
			Looper.Dispose ();
			if (Current == this)
				Current = null;
		}

		// ---- device state ----

		public Network Network {
			get { return network; }
			set {
				network = value;
				ApplyProxy ();
			}
		}

		static readonly IWebProxy systemProxy = HttpClient.DefaultProxy;

		void ApplyProxy ()
		{
			HttpClient.DefaultProxy = network == Network.Off ? new WebProxy ("http://127.0.0.1:9") : proxy != null ? new WebProxy (proxy) : systemProxy;
			// WebClient's requests take WebRequest's default proxy, which copies HttpClient's only once.
			WebRequest.DefaultWebProxy = HttpClient.DefaultProxy;
		}

		public string AndroidId {
			get {
				string file = Path.Combine (DataDir, "android_id");
				if (!File.Exists (file))
					File.WriteAllText (file, Guid.NewGuid ().ToString ("N").Substring (0, 16));
				return File.ReadAllText (file).Trim ();
			}
		}

		internal ISharedPreferences Preferences (string name)
		{
			lock (prefs) {
				if (!prefs.TryGetValue (name, out var p))
					prefs [name] = p = new SharedPreferences (Path.Combine (DataDir, "shared_prefs", name + ".xml"));
				return p;
			}
		}

		internal Java.Lang.Object GetService (string name, Context context)
		{
			switch (name) {
			case Context.ConnectivityService: return connectivity;
			case Context.LocationService: return locations;
			case Context.NotificationService: return notifications;
			case Context.AlarmService: return alarms;
			case Context.LayoutInflaterService: return LayoutInflater.From (context);
			// Any other name gives null here, while Android serves many more system services.
			default: return null;
			}
		}

		/// <summary>A location fix of the device: every location listener gets it.</summary>
		public void SetLocation (double latitude, double longitude, float accuracy = 20)
		{
			lock (LocationListeners)
				foreach (var (provider, listener) in LocationListeners.ToList ())
					Looper.Post (() => listener.OnLocationChanged (new Location (provider) { Latitude = latitude, Longitude = longitude, Accuracy = accuracy }));
		}

		internal void ShowToast (string text)
		{
			lock (shown)
				shown.Add ("toast: " + text);
		}

		internal IReadOnlyList<string> Shown { get { lock (shown) return shown.ToList (); } }

		/// <summary>The notifications posted (id, notification), in order.</summary>
		public IReadOnlyList<(int, Notification)> Notifications { get { lock (notifications.posted) return notifications.posted.ToList (); } }
		/// <summary>The alarms set (type, trigger time, interval, operation).</summary>
		public IReadOnlyList<(AlarmType type, long at, long interval, PendingIntent op)> Alarms { get { lock (alarms.alarms) return alarms.alarms.ToList (); } }

		// ---- activities ----

		/// <summary>The activity on top of the stack (the one on the screen).</summary>
		public Activity Top { get { return stack.LastOrDefault (); } }

		public IReadOnlyList<Activity> Activities { get { return stack.ToList (); } }

		internal void StartActivity (Context from, Intent intent, int requestCode)
		{
			if (intent.Component == null) {
				lock (shown)
					shown.Add ("intent: " + Describe (intent));
				return;
			}
			var caller = from as Activity;
			Looper.Post (() => Launch (intent, caller, requestCode));
		}

		static string Describe (Intent intent)
		{
			var target = intent.Action == Intent.ActionChooser ? intent.Extras?.Get (Intent.ExtraIntent) as Intent : null;
			return target == null ? intent.ToString () : "chooser \"" + intent.GetStringExtra (Intent.ExtraTitle) + "\": " + target;
		}

		/// <summary>Starts the app's process: its Application through the handle constructor, then OnCreate.</summary>
		void StartProcess ()
		{
			Crash = null;
			Res.UpdateIdValues ();
			var type = Res.App.GetTypes ().FirstOrDefault (t => t.IsDefined (typeof (ApplicationAttribute)) && typeof (Application).IsAssignableFrom (t));
			var handle = JNIEnv.NewHandle (new object ());
			App = type == null ? new Application () : (Application) Activator.CreateInstance (type, Any, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			App.Attach (new ContextImpl ());
			App.OnCreate ();
		}

		/// <summary>Starts an activity (null: the launcher), as the activity manager does.</summary>
		internal void Launch (Intent intent, Activity caller = null, int requestCode = -1)
		{
			if (App == null)
				StartProcess ();
			if (intent == null) {
				// The launcher is the first type whose [Activity] has MainLauncher set, found by
				// reflection rather than by the manifest's launcher intent filter.
				var main = Res.App.GetTypes ().FirstOrDefault (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true)
					?? throw new InvalidOperationException ("the app has no MainLauncher activity");
				intent = new Intent (App, main) { Action = Intent.ActionMain }.AddFlags (ActivityFlags.NewTask);
			}
			var type = intent.Component.Type;
			var attr = type.GetCustomAttribute<ActivityAttribute> ();
			if (attr == null || !typeof (Activity).IsAssignableFrom (type))
				throw new ActivityNotFoundException ("Unable to find explicit activity class {" + Res.Package + "/" + type.FullName + "}; have you declared this activity in your AndroidManifest.xml?");
			var flags = intent.Flags;
			var top = Top;
			if ((flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0) {
				foreach (var a in stack.AsEnumerable ().Reverse ().ToList ()) {
					a.finishing = true;
					Destroy (a);
				}
				top = null;
			}
			var existing = attr.LaunchMode == Android.Content.PM.LaunchMode.SingleTask || (flags & (ActivityFlags.ClearTop | ActivityFlags.ReorderToFront)) != 0
				? stack.LastOrDefault (a => a.GetType () == type && !a.finishing) : null;
			if (existing != null) {
				Pause (top);
				if ((flags & ActivityFlags.ReorderToFront) != 0 && (flags & ActivityFlags.ClearTop) == 0 && attr.LaunchMode != Android.Content.PM.LaunchMode.SingleTask) {
					stack.Remove (existing);
					stack.Add (existing);
				}
				var above = stack.SkipWhile (a => a != existing).Skip (1).ToList ();
				foreach (var a in above)
					a.finishing = true;
				existing.OnNewIntent (intent);
				Resume (existing);
				foreach (var a in above.AsEnumerable ().Reverse ())
					Destroy (a);
				if (top != existing && !top.finishing)
					Stop (top, true);
				return;
			}
			Pause (top);
			var act = (Activity) Activator.CreateInstance (type);
			act.Intent = intent;
			act.Attach (new ContextImpl ());
			act.caller = caller;
			act.requestCode = requestCode;
			act.Title = Res.Resolve (attr.Label) ?? Res.Label;
			stack.Add (act);
			act.state = Activity.State.Created;
			// OnCreate always gets null here, so unlike Android no activity is ever recreated from
			// a saved instance state.
			act.OnCreate (null);
			if (act.finishing) {
				Destroy (act);
				if (top != null && stack.Contains (top))
					BringBack (top, act);
				return;
			}
			act.state = Activity.State.Started;
			act.OnStart ();
			act.OnPostCreate (null);
			Resume (act);
			if (top != null && !top.finishing) {
				if (top.GetType ().GetCustomAttribute<ActivityAttribute> ()?.NoHistory == true) {
					top.finishing = true;
					Destroy (top);
				} else
					Stop (top, true);
			}
		}

		void Pause (Activity a)
		{
			if (a == null || a.state != Activity.State.Resumed)
				return;
			Popup = null;
			a.state = Activity.State.Paused;
			a.OnPause ();
		}

		void Stop (Activity a, bool save)
		{
			if (a == null || a.state == Activity.State.Stopped || a.state == Activity.State.Destroyed)
				return;
			Pause (a);
			if (save && !a.finishing) {
				// The filled bundle is dropped after the call.
				var b = new Bundle ();
				a.OnSaveInstanceState (b);
			}
			a.state = Activity.State.Stopped;
			a.OnStop ();
		}

		void Resume (Activity a)
		{
			if (a.state == Activity.State.Resumed)
				return;
			if (a.state == Activity.State.Stopped) {
				a.OnRestart ();
				a.OnStart ();
			}
			a.state = Activity.State.Resumed;
			a.OnResume ();
			a.OnPostResume ();
			RequestLayout ();
			if (!a.menuCreated)
				Looper.Post (() => {
					if (a.state == Activity.State.Resumed && !a.menuCreated)
						CreateOptionsMenu (a);
				});
		}

		void Destroy (Activity a)
		{
			if (a.state == Activity.State.Destroyed)
				return;
			if (a.state != Activity.State.Created)
				Stop (a, false);
			a.state = Activity.State.Destroyed;
			a.OnDestroy ();
			stack.Remove (a);
			Dialogs.RemoveAll (d => d.owner == a);
		}

		void BringBack (Activity next, Activity from)
		{
			// A result reaches the caller only when the caller is the activity resumed next;
			// Android keeps the result for the caller wherever it sits in the stack.
			if (from.requestCode >= 0 && from.caller == next)
				next.OnActivityResult (from.requestCode, from.resultCode, from.resultData);
			Resume (next);
		}

		internal void CreateOptionsMenu (Activity a)
		{
			var menu = new Android.Views.Menu ();
			a.menuCreated = true;
			a.optionsMenu = a.OnCreateOptionsMenu (menu) ? menu : null;
		}

		internal void Finish (Activity a)
		{
			if (a.finishing)
				return;
			a.finishing = true;
			Looper.Post (() => {
				if (a.state == Activity.State.Destroyed || a.state == Activity.State.Created || !stack.Contains (a))
					return;
				bool wasTop = a == Top;
				Pause (a);
				if (wasTop && stack.LastOrDefault (x => x != a && !x.finishing) is Activity next)
					BringBack (next, a);
				Destroy (a);
			});
		}

		// ---- services and broadcasts ----

		internal void StartService (Context from, Intent intent)
		{
			var type = intent.Component?.Type ?? throw new Java.Lang.IllegalArgumentException ("Service Intent must be explicit: " + intent);
			Looper.Post (() => {
				if (!services.TryGetValue (type, out var s)) {
					s = (Service) Activator.CreateInstance (type);
					s.Attach (new ContextImpl ());
					services [type] = s;
					s.OnCreate ();
				}
				// Flags are always 0, and startId counts across all services, whereas Android
				// numbers the starts of each service separately.
				s.OnStartCommand (intent, 0, ++startId);
			});
		}

		internal void StopService (Service s)
		{
			Looper.Post (() => {
				if (services.TryGetValue (s.GetType (), out var x) && x == s) {
					services.Remove (s.GetType ());
					s.OnDestroy ();
				}
			});
		}

		/// <summary>To the receivers registered for the action, the app's receivers with an [IntentFilter]
		/// for it, or the receiver the intent names.</summary>
		internal void SendBroadcast (Context from, Intent intent)
		{
			Looper.Post (() => {
				var targets = Receivers.Where (r => r.Item2.Matches (intent)).Select (r => r.Item1).ToList ();
				// App receivers match on the actions of their [IntentFilter] only; Android's
				// filter matching also weighs categories and data.
				foreach (var t in Res.App.GetTypes ().Where (t => typeof (BroadcastReceiver).IsAssignableFrom (t) && !t.IsAbstract))
					if (intent.Component?.Type == t || intent.Action != null && t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)))
						targets.Add ((BroadcastReceiver) Activator.CreateInstance (t));
				foreach (var r in targets)
					r.OnReceive (App, intent);
			});
		}

		// ---- layout passes and crashes ----

		internal void RequestLayout ()
		{
			lock (stack) {
				if (layoutScheduled)
					return;
				layoutScheduled = true;
			}
			Looper.Post (Traverse);
		}

		void Traverse ()
		{
			lock (stack)
				layoutScheduled = false;
			var top = Top;
			if (top != null && top.state >= Activity.State.Started && top.state <= Activity.State.Paused) {
				Walk (top.Window.DecorView);
				if (top.ActionBar.CustomView != null)
					Walk (top.ActionBar.CustomView);
			}
			foreach (var d in Dialogs.ToList ())
				if (d.content != null)
					Walk (d.content);
		}

		static void Walk (View v)
		{
			if (v.Visibility == ViewStates.Gone)
				return;
			v.Layout ();
			if (v is AbsListView list)
				foreach (var r in list.rows.ToList ())
					Walk (r);
			if (v is ViewGroup g)
				foreach (var c in g.children.ToList ())
					Walk (c);
		}

		string crashReport;

		/// <summary>The exception, its causes and the frames outside the framework.</summary>
		static string Short (Exception e)
		{
			var sb = new System.Text.StringBuilder ();
			for (string cause = ""; e != null; e = e.InnerException, cause = "Caused by: ") {
				sb.AppendLine (cause + e.GetType ().FullName + ": " + e.Message);
				foreach (var f in (e.StackTrace ?? "").Split ('\n'))
					if (f.TrimStart ().StartsWith ("at ") && !System.Text.RegularExpressions.Regex.IsMatch (f, @"at (System|Microsoft|DeviceEngine|Android|Java)\."))
						sb.AppendLine ("  " + f.Trim ());
			}
			return sb.ToString ();
		}

		void OnCrash (Exception e)
		{
			Crash = e;
			crashReport = "FATAL EXCEPTION: main\n" + Short (e) + "*** " + Res.Label + " has stopped";
			stack.Clear ();
			Dialogs.Clear ();
			Popup = null;
			// Unlike Android, which kills the process, a crash only clears this state: with App
			// null, the next Launch starts the app again through StartProcess, while static fields
			// keep the values they had at the crash.
			App = null;
			lock (LocationListeners)
				LocationListeners.Clear ();
			Receivers.Clear ();
			services.Clear ();
		}
	}
}

namespace Android.Content
{
	public class ActivityNotFoundException : Java.Lang.RuntimeException
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}
}
