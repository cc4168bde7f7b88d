// Stand-in for the Android host: resources and assets of the app (Android.Content.Res), the
// system services over the device's state (Android.Net connectivity, Android.Locations), settings
// (Android.Provider), preferences (Android.Preferences), WebView (Android.Webkit), Android.Media.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using DeviceEngine;

namespace Android.Content.Res
{
	public class Resources : Java.Lang.Object
	{
		readonly AppResources res;

		internal Resources (AppResources res)
		{
			this.res = res;
		}

		public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();

		public string GetString (int id) { return (string) res.Value ("String", id); }
		public string [] GetStringArray (int id) { return (string []) res.Value ("Array", id); }
		public int GetInteger (int id) { return int.Parse ((string) res.Value ("Integer", id)); }
		float Dimension (int id) { return res.Dimension ((string) res.Value ("Dimension", id)); }
		/// <summary>
		/// Math.Round rounds halves to even, so 2.5 px gives 2 here where Android gives 3. Android
		/// also turns a nonzero size below one pixel into 1 (or -1), while 0.3 px gives 0 here.
		/// </summary>
		public int GetDimensionPixelSize (int id) { return (int) Math.Round (Dimension (id)); }
		public int GetDimensionPixelOffset (int id) { return (int) Dimension (id); }

		public class NotFoundException : Java.Lang.RuntimeException
		{
			public NotFoundException (string message) : base (message) { }
		}
	}

	public sealed class AssetManager : Java.Lang.Object
	{
		readonly string root;

		internal AssetManager (string root)
		{
			this.root = root;
		}

		internal bool Exists (string path)
		{
			return File.Exists (Path.Combine (root, path));
		}
	}
}

namespace Android.Runtime
{
	public static class ResourceIdManager
	{
		/// <summary>Runs the app's Resource.UpdateIdValues once, which writes the app's ids into the libraries' Resource classes.</summary>
		public static void UpdateIdValues ()
		{
			Phone.Current?.Res.UpdateIdValues ();
		}
	}
}

namespace Android.Net
{
	public enum ConnectivityType { Mobile = 0, Wifi = 1 }

	public class Uri : Java.Lang.Object
	{
		readonly string text;

		Uri (string text)
		{
			this.text = text;
		}

		public static Uri Parse (string uriString)
		{
			return new Uri (uriString);
		}

		public override string ToString () { return text; }
	}

	public class NetworkInfo : Java.Lang.Object
	{
		internal NetworkInfo (ConnectivityType type, bool connected)
		{
			Type = type;
			IsConnected = connected;
		}

		public ConnectivityType Type { get; }
		public bool IsConnected { get; }
	}

	/// <summary>The device's network: wifi, mobile or none.</summary>
	public class ConnectivityManager : Java.Lang.Object
	{
		internal ConnectivityManager ()
		{
		}

		public NetworkInfo ActiveNetworkInfo {
			get {
				var n = Phone.Current.Network;
				return n == Network.Off ? null : new NetworkInfo (n == Network.Wifi ? ConnectivityType.Wifi : ConnectivityType.Mobile, true);
			}
		}

		public NetworkInfo GetNetworkInfo (ConnectivityType networkType)
		{
			var n = Phone.Current.Network;
			return new NetworkInfo (networkType, networkType == ConnectivityType.Wifi ? n == Network.Wifi : n == Network.Mobile);
		}
	}
}

namespace Android.Locations
{
	public enum Availability { }
	public enum Accuracy { NoRequirement = 0, Fine = 1 }

	public interface ILocationListener : IJavaObject
	{
		void OnLocationChanged (Location location);
	}

	public class Criteria : Java.Lang.Object
	{
		public Accuracy Accuracy { get; set; }
	}

	public class Location : Java.Lang.Object
	{
		public Location (string provider)
		{
			Provider = provider;
		}

		public string Provider { get; set; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
		public float Accuracy { get; set; }
	}

	/// <summary>Providers network (coarse) and gps (fine); fixes come from the device (Phone.SetLocation).</summary>
	public class LocationManager : Java.Lang.Object
	{
		public const string NetworkProvider = "network", GpsProvider = "gps";

		internal LocationManager ()
		{
		}

		public IList<string> GetProviders (Criteria criteria, bool enabledOnly)
		{
			// enabledOnly is ignored here; Android leaves out disabled providers when it is true.
			return criteria?.Accuracy == Accuracy.Fine ? new List<string> { GpsProvider } : new List<string> { NetworkProvider, GpsProvider };
		}

		public void RequestLocationUpdates (string provider, long minTime, float minDistance, ILocationListener listener)
		{
			// minTime and minDistance are ignored here, so every fix reaches the listener, whereas
			// Android uses them to space updates out.
			if (provider != NetworkProvider && provider != GpsProvider)
				throw new Java.Lang.IllegalArgumentException ("provider doesn't exist: " + provider);
			lock (Phone.Current.LocationListeners)
				Phone.Current.LocationListeners.Add ((provider, listener));
		}

		public void RemoveUpdates (ILocationListener listener)
		{
			lock (Phone.Current.LocationListeners)
				Phone.Current.LocationListeners.RemoveAll (l => l.Item2 == listener);
		}
	}
}

namespace Android.Provider
{
	public static class Settings
	{
		public static class Secure
		{
			public const string AndroidId = "android_id";

			public static string GetString (ContentResolver resolver, string name)
			{
				// The resolver is ignored and any name other than AndroidId gives null, whereas
				// Android looks up every secure setting.
				return name == AndroidId ? Phone.Current.AndroidId : null;
			}
		}
	}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences (Context context)
		{
			return context.GetSharedPreferences (context.PackageName + "_preferences", FileCreationMode.Private);
		}
	}

	/// <summary>A setting shown by a PreferenceActivity; a click runs OnClick, then PreferenceClick.</summary>
	public class Preference : Java.Lang.Object
	{
		public Preference (Context context)
		{
			Context = context;
		}

		public Context Context { get; }
		public string Key { get; set; }
		public string Title { get; set; }

		public event EventHandler<PreferenceClickEventArgs> PreferenceClick;

		protected virtual void OnClick ()
		{
		}

		internal void PerformClick ()
		{
			OnClick ();
			PreferenceClick?.Invoke (this, new PreferenceClickEventArgs (true, this));
		}

		internal virtual string State { get { return null; } }

		public class PreferenceClickEventArgs : EventArgs
		{
			public PreferenceClickEventArgs (bool handled, Preference preference)
			{
				Handled = handled;
				Preference = preference;
			}

			public bool Handled { get; set; }
			public Preference Preference { get; }
		}
	}

	/// <summary>A checkbox kept under its key in the default preferences.</summary>
	public class CheckBoxPreference : Preference
	{
		public CheckBoxPreference (Context context) : base (context)
		{
		}

		ISharedPreferences Prefs { get { return PreferenceManager.GetDefaultSharedPreferences (Context); } }

		public bool Checked {
			get { return Prefs.GetBoolean (Key, false); }
			set { Prefs.Edit ().PutBoolean (Key, value).Commit (); }
		}

		protected override void OnClick ()
		{
			Checked = !Checked;
		}

		internal override string State { get { return Checked ? "[x]" : "[ ]"; } }
	}

	public class PreferenceActivity : Activity
	{
		internal readonly List<Preference> preferences = new List<Preference> ();

		public void AddPreferencesFromResource (int preferencesResId)
		{
			foreach (var (tag, key, title) in Phone.Current.Res.Preferences (preferencesResId)) {
				var p = tag == "CheckBoxPreference" ? new CheckBoxPreference (this) : new Preference (this);
				p.Key = key;
				p.Title = title;
				preferences.Add (p);
			}
		}

		public Preference FindPreference (string key)
		{
			return preferences.Find (p => p.Key == key);
		}
	}
}

namespace Android.Webkit
{
	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageFinished (WebView view, string url)
		{
		}

		public virtual bool ShouldOverrideUrlLoading (WebView view, string url)
		{
			return false;
		}
	}

	/// <summary>Loads its page with HttpClient (through the device's network) and keeps the page's text.</summary>
	public class WebView : ViewGroup
	{
		WebViewClient client;
		int loads;

		public WebView (Context context) : base (context)
		{
		}

		public WebView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		internal string Url { get; private set; }
		internal string PageText { get; private set; }

		public void SetWebViewClient (WebViewClient client)
		{
			this.client = client;
		}

		public void LoadUrl (string url)
		{
			Url = url;
			int load = ++loads;
			var looper = DeviceEngine.Looper.Main;
			var work = looper.Work ();
			Task.Run (async () => {
				string text;
				try {
					// The page is only fetched and turned into text, with head, script and style
					// blocks removed; no script runs, unlike in Android's WebView.
					using (var http = new HttpClient ())
						text = Android.Text.Html.FromHtml (System.Text.RegularExpressions.Regex.Replace (await http.GetStringAsync (url),
							@"<(head|script|style)\b[\s\S]*?</\1>", "", System.Text.RegularExpressions.RegexOptions.IgnoreCase)).ToString ().Trim ();
				} catch (Exception e) {
					text = "Web page not available: " + e.Message;
				}
				looper.Post (() => {
					if (load != loads)
						return;
					PageText = text;
					client?.OnPageFinished (this, url);
				});
				work.Dispose ();
			});
		}
	}
}

namespace Android.Media
{
	public enum RingtoneType { Notification = 2 }

	public static class RingtoneManager
	{
		public static Android.Net.Uri GetDefaultUri (RingtoneType type)
		{
			return Android.Net.Uri.Parse ("content://settings/system/" + type.ToString ().ToLowerInvariant () + "_sound");
		}
	}
}
