// Stand-in for the Android host: Android.Content (Context, Intent, broadcasts, shared preferences)
// and Android.Content.PM, over the device engine's phone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using DeviceEngine;

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }

	[Flags]
	public enum ActivityFlags
	{
		NewTask = 0x10000000, ClearTop = 0x04000000,
		ReorderToFront = 0x00020000, ClearTask = 0x00008000
	}

	public abstract partial class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity", LocationService = "location", NotificationService = "notification",
			LayoutInflaterService = "layout_inflater", AlarmService = "alarm";

		protected Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		internal static Phone P {
			get { return Phone.Current ?? throw new InvalidOperationException ("no phone is running"); }
		}

		public virtual Context ApplicationContext { get { return P.App; } }
		public virtual Resources Resources { get { return P.Res.Resources; } }
		public virtual AssetManager Assets { get { return P.Res.Assets; } }
		public virtual string PackageName { get { return P.Res.Package; } }
		public virtual PackageManager PackageManager { get { return P.Res.PackageManager; } }
		public virtual ContentResolver ContentResolver { get { return ContentResolver.Instance; } }
		/// <summary>
		/// The directory is not created here, while Android's getCacheDir creates the cache
		/// directory when it is missing, so code that writes into it must create it first.
		/// </summary>
		public virtual Java.IO.File CacheDir { get { return new Java.IO.File (Path.Combine (P.DataDir, "cache")); } }

		public virtual Java.Lang.Object GetSystemService (string name)
		{
			return P.GetService (name, this);
		}

		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			return P.Preferences (name);
		}

		public string GetString (int resId)
		{
			return Resources.GetString (resId);
		}

		public virtual void StartActivity (Intent intent)
		{
			P.StartActivity (this, intent, -1);
		}

		public void StartActivity (Type type)
		{
			StartActivity (new Intent (this, type));
		}

		public virtual ComponentName StartService (Intent service)
		{
			P.StartService (this, service);
			return service.Component;
		}

		public virtual void SendBroadcast (Intent intent)
		{
			P.SendBroadcast (this, intent);
		}

		/// <summary>
		/// Sticky broadcasts are not kept in this stub, so the result is always null; Android
		/// returns the most recent sticky Intent that the filter matches, if there is one.
		/// </summary>
		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			P.Receivers.Add ((receiver, filter));
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			if (P.Receivers.RemoveAll (r => r.Item1 == receiver) == 0)
				throw new Java.Lang.IllegalArgumentException ("Receiver not registered: " + receiver);
		}
	}

	/// <summary>A context that hands its work to a base context, as Activity, Service and Application do.</summary>
	public class ContextWrapper : Context
	{
		protected ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context BaseContext { get; internal set; }

		protected virtual void AttachBaseContext (Context @base)
		{
			BaseContext = @base;
		}

		internal void Attach (Context @base)
		{
			AttachBaseContext (@base);
		}
	}

	/// <summary>The phone's own context behind every wrapper.</summary>
	internal sealed class ContextImpl : Context
	{
		public override string ToString () { return "ContextImpl"; }
	}

	public sealed class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();
	}

	public class ComponentName : Java.Lang.Object
	{
		public ComponentName (Context context, Type type)
		{
			PackageName = context.PackageName;
			Type = type;
		}

		internal Type Type { get; }
		public string PackageName { get; }
		public string ClassName { get { return Type.FullName; } }
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionDial = "android.intent.action.DIAL", ActionCall = "android.intent.action.CALL",
			ActionSend = "android.intent.action.SEND", ActionMain = "android.intent.action.MAIN",
			ActionChooser = "android.intent.action.CHOOSER", ExtraSubject = "android.intent.extra.SUBJECT",
			ExtraText = "android.intent.extra.TEXT", ExtraIntent = "android.intent.extra.INTENT", ExtraTitle = "android.intent.extra.TITLE";

		Bundle extras;
		readonly List<string> categories = new List<string> ();

		public Intent (string action)
		{
			Action = action;
		}

		public Intent (string action, Android.Net.Uri uri)
		{
			Action = action;
			Data = uri;
		}

		public Intent (Context context, Type type)
		{
			Component = new ComponentName (context, type);
		}

		public Intent (Intent o)
		{
			Action = o.Action;
			Data = o.Data;
			Type = o.Type;
			Component = o.Component;
			Flags = o.Flags;
			categories.AddRange (o.categories);
			if (o.extras != null)
				extras = new Bundle (o.extras);
		}

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		public string Type { get; set; }
		public ComponentName Component { get; set; }
		public ActivityFlags Flags { get; set; }

		public Bundle Extras {
			get { return extras == null || extras.IsEmpty ? null : new Bundle (extras); }
		}

		Bundle E {
			get { return extras ?? (extras = new Bundle ()); }
		}

		public Intent SetType (string type) { Type = type; return this; }
		public Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public Intent AddCategory (string category) { categories.Add (category); return this; }
		public Intent SetClass (Context context, Type type) { Component = new ComponentName (context, type); return this; }

		public Intent PutExtra (string name, string value) { E.PutString (name, value); return this; }
		public Intent PutExtra (string name, int value) { E.PutInt (name, value); return this; }
		public Intent PutExtra (string name, long value) { E.PutLong (name, value); return this; }
		public Intent PutExtra (string name, double value) { E.PutDouble (name, value); return this; }
		public Intent PutExtra (string name, bool value) { E.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, string [] value) { E.PutStringArray (name, value); return this; }

		internal Intent PutExtra (string name, Intent value) { E.map [name] = value; return this; }

		public bool HasExtra (string name) { return extras != null && extras.ContainsKey (name); }
		public string GetStringExtra (string name) { return extras?.GetString (name); }
		public long GetLongExtra (string name, long def) { return extras == null ? def : extras.GetLong (name, def); }
		public double GetDoubleExtra (string name, double def) { return extras == null ? def : extras.GetDouble (name, def); }
		public string [] GetStringArrayExtra (string name) { return extras?.GetStringArray (name); }

		public static Intent CreateChooser (Intent target, string title)
		{
			var chooser = new Intent (ActionChooser);
			chooser.PutExtra (ExtraIntent, target);
			chooser.PutExtra (ExtraTitle, title);
			return chooser;
		}

		/// <summary>Same action, data, type, component and categories (not extras), as Android matches PendingIntents.</summary>
		internal bool FilterEquals (Intent o)
		{
			// Categories are compared in order here, while Android compares them as a set, so the
			// same categories added in another order are unequal in this stub; the package, which
			// Android also compares, is not checked.
			return o != null && Action == o.Action && Equals (Data?.ToString (), o.Data?.ToString ()) && Type == o.Type
				&& Component?.Type == o.Component?.Type && categories.SequenceEqual (o.categories);
		}

		/// <summary>
		/// This text differs from Android's, which labels fields as act=, dat= and cmp= inside
		/// "Intent { }"; here the bare values and extras are joined by spaces.
		/// </summary>
		public override string ToString ()
		{
			var parts = new List<string> ();
			if (Action != null) parts.Add (Action);
			if (Data != null) parts.Add (Data.ToString ());
			if (Type != null) parts.Add (Type);
			if (Component != null) parts.Add (Component.Type.Name);
			if (extras != null && !extras.IsEmpty)
				foreach (var kv in extras.map)
					parts.Add (kv.Key + "=" + (kv.Value is string [] a ? string.Join (",", a) : kv.Value));
			return string.Join (" ", parts);
		}
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		/// <summary>
		/// Only the action is tested; Android's IntentFilter matching also checks categories, data
		/// and type, so filters here match more intents than they would on a device.
		/// </summary>
		internal bool Matches (Intent intent)
		{
			return intent.Action != null && actions.Contains (intent.Action);
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver ()
		{
		}

		public abstract void OnReceive (Context context, Intent intent);
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}

	public interface ISharedPreferences : IJavaObject
	{
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
		bool GetBoolean (string key, bool defValue);
		int GetInt (string key, int defValue);
		string GetString (string key, string defValue);
	}

	public interface ISharedPreferencesEditor : IJavaObject
	{
		bool Commit ();
		ISharedPreferencesEditor PutBoolean (string key, bool value);
		ISharedPreferencesEditor PutInt (string key, int value);
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
	}

	/// <summary>Preferences kept in memory and written to &lt;data&gt;/shared_prefs/&lt;name&gt;.xml as Android does.</summary>
	internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
	{
		readonly string file;
		readonly Dictionary<string, object> map = new Dictionary<string, object> ();
		readonly object gate = new object ();

		public SharedPreferences (string file)
		{
			this.file = file;
			if (!File.Exists (file))
				return;
			foreach (var e in XDocument.Load (file).Root.Elements ()) {
				string name = (string) e.Attribute ("name"), v = (string) e.Attribute ("value");
				map [name] = e.Name.LocalName switch {
					"int" => int.Parse (v),
					"long" => long.Parse (v),
					"float" => float.Parse (v, System.Globalization.CultureInfo.InvariantCulture),
					"boolean" => bool.Parse (v),
					_ => (object) e.Value
				};
			}
		}

		public bool Contains (string key) { lock (gate) return map.ContainsKey (key); }
		public ISharedPreferencesEditor Edit () { return new Editor (this); }

		T Get<T> (string key, T def)
		{
			lock (gate) {
				if (!map.TryGetValue (key, out var v))
					return def;
				if (v is T t)
					return t;
				// Android throws java.lang.ClassCastException, which Mono.Android surfaces as
				// Java.Lang.ClassCastException; this stub throws System.InvalidCastException, so a
				// catch clause for the Java type will not see it.
				throw new InvalidCastException (v.GetType ().Name + " cannot be cast to " + typeof (T).Name);
			}
		}

		public bool GetBoolean (string key, bool defValue) { return Get (key, defValue); }
		public int GetInt (string key, int defValue) { return Get (key, defValue); }
		public string GetString (string key, string defValue) { return Get (key, defValue); }

		void Write (Dictionary<string, object> changes, HashSet<string> removed)
		{
			lock (gate) {
				foreach (var k in removed)
					map.Remove (k);
				foreach (var kv in changes)
					map [kv.Key] = kv.Value;
				var root = new XElement ("map");
				foreach (var kv in map) {
					var inv = System.Globalization.CultureInfo.InvariantCulture;
					root.Add (kv.Value is string s ? new XElement ("string", new XAttribute ("name", kv.Key), s)
						: new XElement (kv.Value is bool ? "boolean" : kv.Value.GetType ().Name switch { "Int32" => "int", "Int64" => "long", _ => "float" },
							new XAttribute ("name", kv.Key), new XAttribute ("value", Convert.ToString (kv.Value, inv).ToLowerInvariant ())));
				}
				Directory.CreateDirectory (Path.GetDirectoryName (file));
				using (var w = System.Xml.XmlWriter.Create (file, new System.Xml.XmlWriterSettings { Indent = true, Encoding = new System.Text.UTF8Encoding (false) }))
					new XDocument (new XDeclaration ("1.0", "utf-8", "yes"), root).Save (w);
			}
		}

		sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object> ();
			readonly HashSet<string> removed = new HashSet<string> ();

			public Editor (SharedPreferences prefs) { this.prefs = prefs; }

			ISharedPreferencesEditor Put (string key, object value)
			{
				if (value == null) {
					removed.Add (key);
					changes.Remove (key);
				} else
					changes [key] = value;
				return this;
			}

			/// <summary>
			/// This always returns true in this stub, because a failed write throws out of Write
			/// instead; Android's commit returns false when the write fails.
			/// </summary>
			public bool Commit () { prefs.Write (changes, removed); return true; }
			public ISharedPreferencesEditor PutBoolean (string key, bool value) { return Put (key, value); }
			public ISharedPreferencesEditor PutInt (string key, int value) { return Put (key, value); }
			public ISharedPreferencesEditor PutString (string key, string value) { return Put (key, value); }
			public ISharedPreferencesEditor Remove (string key) { return Put (key, null); }
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public string Permission { get; set; }
	}
}

namespace Android.Content.PM
{
	public enum LaunchMode { SingleTask = 2 }
	public enum ScreenOrientation { Portrait = 1 }

	[Flags]
	public enum ConfigChanges { Orientation = 128 }

	[Flags]
	public enum PackageInfoFlags { }

	public class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }
		public string VersionName { get; internal set; }
	}

	public class PackageManager : Java.Lang.Object
	{
		readonly PackageInfo info;

		internal PackageManager (PackageInfo info) { this.info = info; }

		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			// Only the app's own package is known here; Android looks up any installed package and
			// throws NameNotFoundException only when none matches.
			if (packageName != info.PackageName)
				throw new NameNotFoundException (packageName);
			return info;
		}

		public class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException (string name) : base (name) { }
		}
	}
}
