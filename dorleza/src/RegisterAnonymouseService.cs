/*
 * Sends a GUID to the anonymous-user registration endpoint. It calls itself again whenever the
 * response is anything other than "OK", including a failed request.
 */
using System;
using Android.Content;
using System.Net;

namespace dorleza
{
	
	public class RegisterAnonymouseService
	{
		private int attempts = 0;

		public RegisterAnonymouseService ()
		{}

		public void Upload(String GUID)
		{
			// The counter is per instance and never reset. Calls 1 to 5 make requests, and any
			// later call on the same instance returns at once.
			attempts++;
			if (attempts < 6) {			
				string res = string.Empty;
				using (var client = new WebClient ()) {
					try {
						res = client.DownloadString ("http://api.deals.example/get/user/register_anonymouse.ashx?OS=Android&GUID=" + Uri.EscapeDataString (GUID ?? string.Empty));
					} catch (Exception e) {
						res = "false";
					}
				}

				if (res != "OK") {
					App.APPEND_LOG ("Retry Register Anonymouse nb " + attempts.ToString ());
					Upload (GUID);
				}
			} else {
				return;
			}
		}
		

	}
}
