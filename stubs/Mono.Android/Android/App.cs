// Stand-in for the Android host: Android.App (Application, Activity, Service, dialogs, action bar,
// notifications, pending intents, alarms, manifest attributes). The lifecycles are driven by the
// device engine's phone (DeviceEngine.Phone) on the main looper, in Android's order.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DeviceEngine;

namespace Android.App
{
	public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

	public class Application : ContextWrapper
	{
		public Application ()
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static Context Context { get { return Phone.Current?.App; } }

		public virtual void OnCreate ()
		{
		}
	}

	public class Activity : ContextWrapper
	{
		internal enum State { New, Created, Started, Resumed, Paused, Stopped, Destroyed }

		internal State state;
		internal bool finishing, menuCreated;
		internal Activity caller;
		internal int requestCode = -1;
		internal Result resultCode = Result.Canceled;
		internal Intent resultData;
		internal Menu optionsMenu;
		Window window;
		ActionBar actionBar;
		string title;

		public Activity ()
		{
		}

		public Intent Intent { get; set; }
		public bool IsFinishing { get { return finishing; } }
		public ComponentName ComponentName { get { return new ComponentName (this, GetType ()); } }
		public Window Window { get { return window ?? (window = new Window (this)); } }
		public virtual ActionBar ActionBar { get { return actionBar ?? (actionBar = new ActionBar (this)); } }
		public LayoutInflater LayoutInflater { get { return LayoutInflater.From (this); } }
		public MenuInflater MenuInflater { get { return new MenuInflater (this); } }

		public string Title {
			get { return title; }
			set {
				title = value;
				if (actionBar != null)
					actionBar.Title = value;
			}
		}

		public Java.Lang.ICharSequence TitleFormatted {
			get { return new Java.Lang.String (title); }
			set { Title = value?.ToString (); }
		}

		public virtual void SetContentView (int layoutResID)
		{
			Window.SetContentView (LayoutInflater.Inflate (layoutResID, Window.Content, false));
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContentView (view);
		}

		public virtual View FindViewById (int id)
		{
			return Window.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		protected internal virtual void OnCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnPostCreate (Bundle savedInstanceState) { }
		protected internal virtual void OnStart () { }
		protected internal virtual void OnRestart () { }
		protected internal virtual void OnResume () { }
		protected internal virtual void OnPostResume () { }
		protected internal virtual void OnPause () { }
		protected internal virtual void OnStop () { }
		protected internal virtual void OnDestroy () { }
		protected internal virtual void OnNewIntent (Intent intent) { }
		protected internal virtual void OnSaveInstanceState (Bundle outState) { }
		protected internal virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual bool OnCreateOptionsMenu (IMenu menu) { return true; }
		public virtual bool OnOptionsItemSelected (IMenuItem item) { return false; }

		public virtual bool OnMenuItemSelected (int featureId, IMenuItem item)
		{
			return OnOptionsItemSelected (item);
		}

		public virtual void Finish ()
		{
			Phone.Current.Finish (this);
		}

		public virtual void StartActivityForResult (Intent intent, int requestCode)
		{
			Phone.Current.StartActivity (this, intent, requestCode);
		}

		public void SetResult (Result resultCode)
		{
			SetResult (resultCode, null);
		}

		public void SetResult (Result resultCode, Intent data)
		{
			this.resultCode = resultCode;
			resultData = data;
		}

		public void RunOnUiThread (Action action)
		{
			var looper = DeviceEngine.Looper.Main;
			if (looper.IsCurrent)
				action ();
			else
				looper.Post (action);
		}

		/// <summary>
		/// The transition animations are ignored here, unlike Android, which plays them when the
		/// activity changes.
		/// </summary>
		public void OverridePendingTransition (int enterAnim, int exitAnim)
		{
		}

		public override string ToString ()
		{
			return GetType ().Name;
		}
	}

	public class ActionBar : Java.Lang.Object
	{
		readonly Activity activity;
		Java.Lang.ICharSequence title;

		internal ActionBar (Activity activity)
		{
			this.activity = activity;
		}

		internal View CustomView { get; private set; }
		internal bool ShowCustom, HomeAsUp;

		public string Title {
			get { return (title ?? activity.TitleFormatted)?.ToString (); }
			set { title = value == null ? null : new Java.Lang.String (value); }
		}

		public Java.Lang.ICharSequence TitleFormatted {
			get { return title ?? activity.TitleFormatted; }
			set { title = value; }
		}

		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp) { HomeAsUp = showHomeAsUp; }
		public void SetDisplayShowCustomEnabled (bool showCustom) { ShowCustom = showCustom; }

		public void SetCustomView (View view, LayoutParams layoutParams)
		{
			view.LayoutParameters = layoutParams;
			view.parent?.RemoveView (view);
			view.windowRoot = true;
			CustomView = view;
		}

		public new class LayoutParams : ViewGroup.MarginLayoutParams
		{
			public LayoutParams (int width, int height, GravityFlags gravity) : base (width, height)
			{
				Gravity = gravity;
			}

			public GravityFlags Gravity { get; set; }
		}
	}

	public class Service : ContextWrapper
	{
		public Service ()
		{
		}

		public virtual void OnCreate () { }
		public virtual StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId) { return StartCommandResult.Sticky; }
		public virtual void OnDestroy () { }

		public void StopSelf ()
		{
			Phone.Current.StopService (this);
		}
	}

	public enum StartCommandResult { NotSticky = 2, Sticky = 1 }

	[Flags]
	public enum StartCommandFlags { }

	/// <summary>Handles each intent on a worker thread, one after another, then stops itself.</summary>
	public abstract class IntentService : Service
	{
		readonly object gate = new object ();
		Task last = Task.CompletedTask;
		int open;

		/// <summary>
		/// The name is ignored in this stub; Android uses it to name the worker thread.
		/// </summary>
		protected IntentService (string name)
		{
		}

		protected abstract void OnHandleIntent (Intent intent);

		public override StartCommandResult OnStartCommand (Intent intent, StartCommandFlags flags, int startId)
		{
			var work = DeviceEngine.Looper.Main.Work ();
			lock (gate) {
				open++;
				last = last.ContinueWith (_ => {
					try {
						OnHandleIntent (intent);
					} catch (Exception e) {
						DeviceEngine.Looper.Main.Post (() => throw new Java.Lang.RuntimeException ("IntentService failed", e));
					} finally {
						bool stop;
						lock (gate)
							stop = --open == 0;
						if (stop)
							DeviceEngine.Looper.Main.Post (StopSelf);
						work.Dispose ();
					}
				}, TaskScheduler.Default);
			}
			return StartCommandResult.NotSticky;
		}
	}

	/// <summary>A window over an activity: content view, title, message and buttons.</summary>
	public class Dialog : Java.Lang.Object
	{
		internal readonly Activity owner;
		internal View content;
		internal string title;
		internal bool cancelable = true;

		public Dialog (Context context)
		{
			Context = context;
			owner = context as Activity;
		}

		public Context Context { get; }
		public bool IsShowing { get; private set; }
		public LayoutInflater LayoutInflater { get { return LayoutInflater.From (Context); } }

		public void SetContentView (int layoutResID) { SetContentView (LayoutInflater.Inflate (layoutResID, null)); }

		public void SetContentView (View view)
		{
			content = view;
			view.windowRoot = true;
		}
		public virtual void SetTitle (int titleId) { title = Context.GetString (titleId); }
		public void SetCancelable (bool flag) { cancelable = flag; }
		/// <summary>
		/// The argument is ignored in this stub, unlike Android, where it decides whether a touch
		/// outside the dialog cancels it.
		/// </summary>
		public void SetCanceledOnTouchOutside (bool cancel) { }

		public View FindViewById (int id)
		{
			return content?.FindViewById (id);
		}

		public virtual void Show ()
		{
			if (IsShowing)
				return;
			if (owner == null || owner.state == Activity.State.Destroyed)
				throw new WindowManagerBadTokenException ("Unable to add window -- token null is not for an application");
			IsShowing = true;
			Phone.Current.Dialogs.Add (this);
			Phone.Current.RequestLayout ();
		}

		public void Hide ()
		{
			Close (false);
		}

		public void Dismiss ()
		{
			Close (true);
		}

		public void Cancel ()
		{
			Dismiss ();
		}

		/// <summary>
		/// The dismiss argument is ignored, so Hide, Dismiss and Cancel all take the dialog off the
		/// screen alike here. On Android, Hide only hides a window that is kept, and Cancel also
		/// runs the dialog's cancel listener before dismissing.
		/// </summary>
		void Close (bool dismiss)
		{
			IsShowing = false;
			Phone.Current?.Dialogs.Remove (this);
		}

		internal virtual IEnumerable<(string, EventHandler<DialogClickEventArgs>)> Buttons { get { yield break; } }
		internal virtual string Message { get { return null; } }
	}

	public class WindowManagerBadTokenException : Java.Lang.RuntimeException
	{
		public WindowManagerBadTokenException (string message) : base (message) { }
	}

	public class AlertDialog : Dialog
	{
		internal readonly string [] buttonText = new string [2];
		internal readonly EventHandler<DialogClickEventArgs> [] handlers = new EventHandler<DialogClickEventArgs> [2];
		internal string message;

		protected internal AlertDialog (Context context) : base (context)
		{
		}

		internal override string Message { get { return message; } }

		internal override IEnumerable<(string, EventHandler<DialogClickEventArgs>)> Buttons {
			get {
				for (int i = 0; i < 2; i++)
					if (buttonText [i] != null)
						yield return (buttonText [i], handlers [i]);
			}
		}

		internal void Click (int index)
		{
			handlers [index]?.Invoke (this, new DialogClickEventArgs (-1 - index));
			Dismiss ();
		}

		/// <summary>
		/// The attribute is ignored in this stub, unlike Android, which sets the dialog's icon from
		/// it.
		/// </summary>
		public void SetIconAttribute (int attrId) { }
		public void SetButton (string text, EventHandler<DialogClickEventArgs> handler) { SetButton (0, text, handler); }
		public void SetButton2 (string text, EventHandler<DialogClickEventArgs> handler) { SetButton (1, text, handler); }

		void SetButton (int i, string text, EventHandler<DialogClickEventArgs> handler)
		{
			buttonText [i] = text;
			handlers [i] = handler;
		}

		public class Builder : Java.Lang.Object
		{
			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetView (View view) { dialog.SetContentView (view); return this; }
			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (0, text, handler); return this; }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { dialog.SetButton (1, text, handler); return this; }
			public AlertDialog Create () { return dialog; }
		}
	}

	public class ProgressDialog : AlertDialog
	{
		public ProgressDialog (Context context) : base (context)
		{
		}

		public static ProgressDialog Show (Context context, string title, string message)
		{
			var d = new ProgressDialog (context) { title = title, message = message };
			d.Show ();
			return d;
		}
	}

	[Flags]
	public enum NotificationFlags { AutoCancel = 16 }

	public class Notification : Java.Lang.Object
	{
		internal string title, text;
		internal int icon;

		public NotificationFlags Flags { get; set; }
		public RemoteViews BigContentView { get; set; }
		public PendingIntent ContentIntent { get; set; }

		public override string ToString ()
		{
			string s = title + (text == null ? "" : ": " + text);
			if (BigContentView != null)
				s += " [" + BigContentView + "]";
			return s;
		}

		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();

			public Builder (Context context)
			{
			}

			public Builder SetContentTitle (string title) { n.title = title; return this; }
			public Builder SetContentText (string text) { n.text = text; return this; }
			public Builder SetSmallIcon (int icon) { n.icon = icon; return this; }
			/// <summary>
			/// Sound and vibration patterns are ignored in this stub, unlike Android, which plays
			/// them when the notification is posted.
			/// </summary>
			public Builder SetSound (Android.Net.Uri sound) { return this; }
			public Builder SetVibrate (long [] pattern) { return this; }
			public Notification Build () { return n; }
		}
	}

	/// <summary>Keeps the posted notifications; the device lists them and opens one (its ContentIntent).</summary>
	public class NotificationManager : Java.Lang.Object
	{
		internal readonly List<(int, Notification)> posted = new List<(int, Notification)> ();

		internal NotificationManager ()
		{
		}

		public void Notify (int id, Notification notification)
		{
			lock (posted) {
				posted.RemoveAll (p => p.Item1 == id);
				posted.Add ((id, notification));
			}
		}

		public void Cancel (int id)
		{
			lock (posted)
				posted.RemoveAll (p => p.Item1 == id);
		}

	}

	[Flags]
	public enum PendingIntentFlags { OneShot = 0x40000000, NoCreate = 0x20000000, CancelCurrent = 0x10000000, UpdateCurrent = 0x8000000 }

	public sealed class PendingIntent : Java.Lang.Object
	{
		internal enum Kind { Activity, Broadcast }

		static readonly List<PendingIntent> live = new List<PendingIntent> ();
		internal Kind kind;
		internal int request;
		internal Intent intent;
		internal Context context;
		internal PendingIntentFlags flags;

		PendingIntent ()
		{
		}

		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) { return Get (Kind.Activity, context, requestCode, intent, flags); }
		public static PendingIntent GetBroadcast (Context context, int requestCode, Intent intent, PendingIntentFlags flags) { return Get (Kind.Broadcast, context, requestCode, intent, flags); }

		static PendingIntent Get (Kind kind, Context context, int request, Intent intent, PendingIntentFlags flags)
		{
			lock (live) {
				var p = live.Find (x => x.kind == kind && x.request == request && x.intent.FilterEquals (intent));
				if (p != null && (flags & PendingIntentFlags.CancelCurrent) != 0) {
					live.Remove (p);
					p = null;
				}
				if (p != null) {
					if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
						p.intent = new Intent (intent);
					return p;
				}
				if ((flags & PendingIntentFlags.NoCreate) != 0)
					return null;
				p = new PendingIntent { kind = kind, context = context.ApplicationContext ?? context, request = request, intent = new Intent (intent), flags = flags };
				live.Add (p);
				return p;
			}
		}

		internal static void Forget ()
		{
			lock (live)
				live.Clear ();
		}

		public void Cancel ()
		{
			lock (live)
				live.Remove (this);
		}

		public void Send ()
		{
			if ((flags & PendingIntentFlags.OneShot) != 0)
				Cancel ();
			var i = new Intent (intent);
			switch (kind) {
			case Kind.Activity: context.StartActivity (i); break;
			case Kind.Broadcast: context.SendBroadcast (i); break;
			}
		}
	}

	public enum AlarmType { ElapsedRealtimeWakeup = 2 }

	/// <summary>Keeps the alarms set (the device lists them); they fire when the device says so.</summary>
	public class AlarmManager : Java.Lang.Object
	{
		internal readonly List<(AlarmType type, long at, long interval, PendingIntent op)> alarms = new List<(AlarmType, long, long, PendingIntent)> ();

		internal AlarmManager ()
		{
		}

		public void SetRepeating (AlarmType type, long triggerAtMillis, long intervalMillis, PendingIntent operation) { Add (type, triggerAtMillis, intervalMillis, operation); }

		void Add (AlarmType type, long at, long interval, PendingIntent op)
		{
			lock (alarms) {
				alarms.RemoveAll (a => a.op == op);
				alarms.Add ((type, at, interval, op));
			}
		}
	}

	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class)]
	public sealed class ApplicationAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public bool NoHistory { get; set; }
		public string Theme { get; set; }
		public Android.Content.PM.LaunchMode LaunchMode { get; set; }
		public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }
		public Android.Content.PM.ConfigChanges ConfigurationChanges { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ServiceAttribute : Attribute
	{
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string [] actions) { Actions = actions; }
		public string [] Actions { get; }
		public string [] Categories { get; set; }
	}
}
