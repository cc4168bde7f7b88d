// Stand-in for the Android host: Android.OS (Handler, AsyncTask, Bundle, SystemClock) and
// Android.Animation, running on the device engine's main looper.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Runtime;
using DeviceEngine;

namespace Android.OS
{
	/// <summary>A thread's message loop: here only the phone's main looper.</summary>
	public sealed class Looper : Java.Lang.Object
	{
		static Looper main;

		Looper ()
		{
		}

		public static Looper MainLooper { get { return main ?? (main = new Looper ()); } }

		public static Looper MyLooper ()
		{
			return DeviceEngine.Looper.Main.IsCurrent ? MainLooper : null;
		}
	}

	public partial class Handler : Java.Lang.Object
	{
		public Handler ()
		{
		}

		/// <summary>
		/// The looper is ignored: every post goes to the device engine's main looper, whereas
		/// Android posts to the looper that is passed.
		/// </summary>
		public Handler (Looper looper)
		{
		}

		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public bool Post (Action action)
		{
			return PostDelayed (action, 0);
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			// Returns true always, whereas Android returns false when the looper is quitting.
			DeviceEngine.Looper.Main.Post (action, delayMillis);
			return true;
		}

	}

	public sealed class MessageQueue
	{
		public interface IIdleHandler : IJavaObject
		{
		}
	}

	public static class SystemClock
	{
		public static long UptimeMillis ()
		{
			return DeviceEngine.Looper.Main.Now;
		}

		public static long ElapsedRealtime ()
		{
			// Gives the same clock as UptimeMillis; on Android this one also counts time spent in
			// deep sleep.
			return DeviceEngine.Looper.Main.Now;
		}
	}

	/// <summary>OnPreExecute on the caller, DoInBackground on a worker, OnPostExecute on the main looper.</summary>
	public abstract partial class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask ()
		{
		}

		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		bool executed;

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] native_parms);

		protected virtual void OnPreExecute ()
		{
		}

		protected virtual void OnPostExecute (Java.Lang.Object result)
		{
		}

		public AsyncTask Execute (params Java.Lang.Object [] @params)
		{
			Run (() => OnPreExecute (), () => DoInBackground (@params), r => OnPostExecute (r));
			return this;
		}

		internal void Run<T> (Action pre, Func<T> background, Action<T> post)
		{
			if (executed)
				throw new Java.Lang.IllegalStateException ("Cannot execute task: the task is already running or has run.");
			executed = true;
			pre ();
			var looper = DeviceEngine.Looper.Main;
			var work = looper.Work ();
			Task.Run (() => {
				try {
					T r = background ();
					looper.Post (() => post (r));
				} catch (Exception e) {
					looper.Post (() => throw new Java.Lang.RuntimeException ("An error occurred while executing doInBackground()", e));
				} finally {
					work.Dispose ();
				}
			});
		}
	}

	/// <summary>Keyed values; Get gives them as Java objects, as Xamarin does.</summary>
	public class Bundle : Java.Lang.Object
	{
		internal readonly Dictionary<string, object> map = new Dictionary<string, object> ();

		public Bundle ()
		{
		}

		public Bundle (Bundle b)
		{
			if (b != null)
				foreach (var kv in b.map)
					map [kv.Key] = kv.Value;
		}

		internal bool IsEmpty { get { return map.Count == 0; } }
		public bool ContainsKey (string key) { return map.ContainsKey (key); }
		public ICollection<string> KeySet () { return new List<string> (map.Keys); }

		public Java.Lang.Object Get (string key)
		{
			map.TryGetValue (key, out var v);
			return Java.Lang.Object.From (v);
		}

		T Read<T> (string key, T def)
		{
			return map.TryGetValue (key, out var v) && v is T t ? t : def;
		}

		public void PutString (string key, string value) { map [key] = value; }
		public void PutInt (string key, int value) { map [key] = value; }
		public void PutLong (string key, long value) { map [key] = value; }
		public void PutDouble (string key, double value) { map [key] = value; }
		public void PutBoolean (string key, bool value) { map [key] = value; }
		public void PutStringArray (string key, string [] value) { map [key] = value; }
		public string GetString (string key) { return Read<string> (key, null); }
		public int GetInt (string key, int def = 0) { return Read (key, def); }
		public long GetLong (string key, long def = 0) { return Read (key, def); }
		public double GetDouble (string key, double def = 0) { return Read (key, def); }
		public string [] GetStringArray (string key) { return Read<string []> (key, null); }

		public override string ToString ()
		{
			var parts = new List<string> ();
			foreach (var kv in map)
				parts.Add (kv.Key + "=" + (kv.Value is string [] a ? "[" + string.Join (", ", a) + "]" : Convert.ToString (kv.Value, System.Globalization.CultureInfo.InvariantCulture)));
			return "Bundle[{" + string.Join (", ", parts) + "}]";
		}
	}
}

namespace Android.Animation
{
	public abstract class AnimatorListenerAdapter : Java.Lang.Object
	{
		protected AnimatorListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class ValueAnimator : Java.Lang.Object
	{
		public interface IAnimatorUpdateListener : IJavaObject
		{
		}
	}
}
