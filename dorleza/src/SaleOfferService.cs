/*
 * Calls the insert-sale endpoint over HTTPS with four URI-escaped query values and returns the raw
 * response text. If the request throws, it logs the error and returns "false".
 */
using System;
using Android.Content;
using System.Net;

namespace dorleza
{

	public class SaleOfferService
	{
		/// <summary>
		/// Holds the last response on the instance; it is overwritten on every call.
		/// </summary>
		string resp = "blank";

		public SaleOfferService ()
		{
		}			

		public string Upload(string OFFER_ID, string ANONYMOUSE_USER, string USER, string BILL)
		{
			using (var client = new WebClient ()) {
				try {
					// Null values are sent as empty parameters rather than failing the escape
					// call.
					resp = client.DownloadString ("https://api.deals.example/get/user/insert_sale.ashx?OFFER=" + Uri.EscapeDataString (OFFER_ID ?? string.Empty)
						+ "&ANONYMOUSE_USER=" + Uri.EscapeDataString (ANONYMOUSE_USER ?? string.Empty)
						+ "&USER=" + Uri.EscapeDataString (USER ?? string.Empty)
						+ "&BILL=" + Uri.EscapeDataString (BILL ?? string.Empty));
				} catch (Exception e) {
					resp = "false";
					App.APPEND_LOG ("CANNOT INSERT SALE " + e.Message);
				}
				return resp;
			}
		}		

	}
}
