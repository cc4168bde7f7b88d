/*
 * Registers the device for push messages off the UI thread, using the sender ids held by
 * PushHandlerBroadcastReceiver. It returns true whatever the registration does.
 */
using System;
using Android.Content;
using Android.OS;

namespace dorleza
{
	public class RegisterPushAsync : AsyncTask
	{
		Context _context;

		public RegisterPushAsync (Context context)
		{
			this._context = context;
		}

		protected override void OnPreExecute ()
		{
			base.OnPreExecute ();

		}	

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] args)
		{
			PushClient.Register(_context, PushHandlerBroadcastReceiver.SENDER_IDS);
			return true;
		}

		protected override void OnPostExecute (Java.Lang.Object result)
		{
			base.OnPostExecute (result);
		}		
	}
}
