/*
 * Records a sale of an offer off the UI thread while a progress dialog is shown. When the call
 * ends it shows the server's reply text in a custom dialog under a fixed header. The context must
 * be able to show dialogs, since both the progress dialog and the result dialog use it.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace dorleza
{
	public class SaleOfferAsync : AsyncTask
	{
		ProgressDialog _progressDialog;
		Context _context;
		SaleOfferService _service;

		public SaleOfferAsync (Context context, SaleOfferService service)
		{
			_context = context;
			this._service = service;
		}

		protected override void OnPreExecute ()
		{
			base.OnPreExecute ();
			_progressDialog = ProgressDialog.Show (_context, "Ładowanie", "Proszę czekać...");
		}	

		protected override Java.Lang.Object DoInBackground (params Java.Lang.Object[] args)
		{
			// The four arguments are expected in this order: offer id, anonymous user, user, bill;
			// each is converted with ToString, so a null element throws.
			string OFFER_ID = args[0].ToString();
			string ANONYMOUSE_USER = args[1].ToString();
			string USER = args[2].ToString();
			string BILL = args[3].ToString();

			return _service.Upload(OFFER_ID, ANONYMOUSE_USER, USER, BILL);
		}

		protected override void OnPostExecute (Java.Lang.Object result)
		{
			base.OnPostExecute (result);
			_progressDialog.Dismiss ();

			// The result is the service's string: the response body, or "false" if the request
			// threw. It is shown as received.
			string content = result.ToString();

			// Custom Dialog
			string header = "Właśnie skorzystałeś z oferty";
			AlertDialog.Builder builder = new AlertDialog.Builder (_context);		
			
			View view = LayoutInflater.From(_context).Inflate(Resource.Layout.sale_dialog, null);
			TextView tbHeader = view.FindViewById<TextView>(Resource.Id.tbHeader);
			TextView tbContent = view.FindViewById<TextView>(Resource.Id.tbContent);
			tbHeader.SetTypeface (App.GetFontBold (_context), TypefaceStyle.Normal);
			tbContent.SetTypeface (App.GetFontNormal (_context), TypefaceStyle.Normal);
			tbHeader.Text = header;
			tbContent.Text = content;
			builder.SetView (view);
			AlertDialog _dial = builder.Create ();

			// The OK button sits inside the custom view. The dialog is created first so the click
			// handler can capture it and dismiss it.
			Button btnOK = view.FindViewById<Button> (Resource.Id.btnOK);
			btnOK.SetTypeface (App.GetFontBold (_context), TypefaceStyle.Normal);
			btnOK.Text = "OK";
			btnOK.Click += delegate {
				_dial.Dismiss();
			};
			_dial.Show ();
		}
	}
}
