using Android.App;
using Android.Content;
using Android.OS;

namespace dorleza
{
	/// <summary>
	/// A repeating alarm that refreshes the push registration. The alarm is found again through
	/// its PendingIntent, so IsActiveAlarm tells whether one is set.
	/// </summary>
	[BroadcastReceiver]
	public class CustomBroadcastReceiver : BroadcastReceiver
	{
		public override void OnReceive (Context context, Intent intent)
		{
			App.LOG ("ALARM MANAGER", "Alarm - refreshing push registration");
			new RegisterPushAsync (context).Execute (PushHandlerBroadcastReceiver.SENDER_IDS);
		}

		/// <summary>
		/// Sets the alarm to go off every ms milliseconds, the first time ms from now.
		/// </summary>
		public void SetAlarm (Context context, int ms)
		{
			AlarmManager am = (AlarmManager)context.GetSystemService (Context.AlarmService);
			Intent intent = new Intent (context, typeof(CustomBroadcastReceiver));
			PendingIntent pi = PendingIntent.GetBroadcast (context, 0, intent, PendingIntentFlags.UpdateCurrent);
			am.SetRepeating (AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime () + ms, ms, pi);
		}

		public bool IsActiveAlarm (Context context)
		{
			Intent intent = new Intent (context, typeof(CustomBroadcastReceiver));
			return PendingIntent.GetBroadcast (context, 0, intent, PendingIntentFlags.NoCreate) != null;
		}
	}
}
