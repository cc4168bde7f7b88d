// Stand-in for Google Analytics v3 (Google.Analytics.Tracking): EasyTracker keeps every hit it is
// sent in Hits (screen views from ActivityStart, events from MapBuilder), for the tests to read.
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Google.Analytics.Tracking
{
	/// <summary>
	/// Keeps hits in the static Hits list and sends none of them to Google Analytics, which the
	/// library would dispatch over the network.
	/// </summary>
	public class EasyTracker : Java.Lang.Object
	{
		static EasyTracker instance;
		public static readonly List<IDictionary<string, string>> Hits = new List<IDictionary<string, string>> ();

		public int ActiveActivities { get; private set; }

		public static EasyTracker GetInstance (Context context)
		{
			return instance ?? (instance = new EasyTracker ());
		}

		public void ActivityStart (Activity activity)
		{
			ActiveActivities++;
			Send (new Dictionary<string, string> { { "hitType", "appview" }, { "screenName", activity.GetType ().FullName } });
		}

		public void ActivityStop (Activity activity)
		{
			ActiveActivities--;
		}

		public void Send (IDictionary<string, string> hit)
		{
			lock (Hits)
				Hits.Add (new Dictionary<string, string> (hit));
		}
	}

	public class MapBuilder : Java.Lang.Object
	{
		readonly Dictionary<string, string> map = new Dictionary<string, string> ();

		public static MapBuilder CreateEvent (string category, string action, string label, long? value)
		{
			return new MapBuilder ().Set ("hitType", "event").Set ("eventCategory", category).Set ("eventAction", action)
				.Set ("eventLabel", label).Set ("eventValue", value?.ToString ());
		}

		public MapBuilder Set (string key, string value)
		{
			if (value != null)
				map [key] = value;
			return this;
		}

		public IDictionary<string, string> Build ()
		{
			return new Dictionary<string, string> (map);
		}
	}

	public class GAServiceManager : Java.Lang.Object
	{
		static GAServiceManager instance;

		public static GAServiceManager Instance
		{
			get { return instance ?? (instance = new GAServiceManager ()); }
		}

		public int DispatchPeriod { get; private set; } = 1800;

		public void SetLocalDispatchPeriod (int dispatchPeriodInSeconds)
		{
			// Only stores the value; no dispatch ever runs on it.
			DispatchPeriod = dispatchPeriodInSeconds;
		}
	}
}
