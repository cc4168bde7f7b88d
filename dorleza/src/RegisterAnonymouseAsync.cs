/*
 * Runs RegisterAnonymouseService.Upload off the UI thread, with the GUID taken from the first
 * argument. It returns true whatever the upload's outcome.
 */
using System;
using Android.Content;
using Android.OS;

namespace dorleza
{
	public class RegisterAnonymouseAsync : AsyncTask
	{
		RegisterAnonymouseService _service;

		public RegisterAnonymouseAsync (Context context, RegisterAnonymouseService service)
		{
			this._service = service;
		}

		protected override void OnPreExecute ()
		{
			base.OnPreExecute ();
		}	

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] args)
		{
			// Callers must pass at least one argument; an empty array throws here.
			string GUID = args[0].ToString();

			_service.Upload(GUID);

			return true;
		}

		protected override void OnPostExecute (Java.Lang.Object result)
		{
			base.OnPostExecute (result);
		}		
	}
}
