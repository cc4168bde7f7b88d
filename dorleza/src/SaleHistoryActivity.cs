/*
 * Fetches the sale history of the logged-in or anonymous user, stores it in the shared
 * App.HistoryList and lets HistoryAdapter draw rows straight from that list. GetData runs from
 * OnCreate. With no connection or an empty reply, it shows a retry dialog handed GetData itself
 * and leaves the list as it was. The adapter keeps no copy, so GetData notifies it after replacing
 * App.HistoryList.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace dorleza
{
	/// <summary>
	/// The user's past sales from the API, kept in App.HistoryList; the no_history text shows when
	/// there are none.
	/// </summary>
	[Activity (Label = "Historia", Theme = "@style/Theme.Dorleza", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class SaleHistoryActivity : Activity
	{
		ListView list;
		ProgressBar progress;
		TextView tvNoHistory;
		HistoryAdapter listAdapter;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Activity_History);
			ActionBar.SetDisplayHomeAsUpEnabled (true);

			progress = FindViewById<ProgressBar> (Resource.Id.progress);
			// The spinner and the empty-history text stay hidden until GetData has a reply, so a
			// failed load never claims there is no history.
			progress.Visibility = ViewStates.Gone;
			tvNoHistory = FindViewById<TextView> (Resource.Id.no_history);
			tvNoHistory.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
			tvNoHistory.Visibility = ViewStates.Gone;

			list = FindViewById<ListView> (Resource.Id.list);
			// Count reads App.HistoryList directly, so rows are drawn from whatever that list
			// holds until GetData replaces it.
			listAdapter = new HistoryAdapter (this);
			list.Adapter = listAdapter;

			GetData ();
		}

		/// <summary>
		/// GetStringAsync throws HttpRequestException on a non-success status as well as on a
		/// network failure; those and timeouts come back as the empty string, which GetData treats
		/// as no connection.
		/// </summary>
		private async Task<string> GetDataTask (string url)
		{
			HttpClient client = new HttpClient ();
			try {
				return await client.GetStringAsync (url);
			} catch (HttpRequestException) {
				return string.Empty;
			} catch (TaskCanceledException) {
				return string.Empty;
			}
		}

		private async void GetData ()
		{
			if (!App.IS_CONNECTED (this)) {
				CustomDialog.CustomAlertDialog (this, GetString (Resource.String.alert_no_conn_title), GetString (Resource.String.alert_no_conn_content),
					GetString (Resource.String.alert_try_lt), GetString (Resource.String.alert_try_rt), GetData).Show ();
				return;
			}

			string USER_ID = string.Empty;
			string ANONYMOUSE_USER = string.Empty;
			// The logged-in id wins and the anonymous id is the fallback; only one of them is
			// filled, and with neither, both query values are sent empty.
			if (App.IS_LOGGED (this))
				USER_ID = App.USER_ID.ToString ();
			else if (App.IS_ANONYMOUSE_USER (this))
				ANONYMOUSE_USER = App.ANONYMOUSE_USER_ID;

			progress.Visibility = ViewStates.Visible;
			string response = await GetDataTask (App.url_api + "get/user/sale_history.ashx?USER_ID=" + USER_ID + "&ANONYMOUSE_USER=" + ANONYMOUSE_USER);
			progress.Visibility = ViewStates.Gone;

			if (string.IsNullOrEmpty (response)) {
				CustomDialog.CustomAlertDialog (this, GetString (Resource.String.alert_no_conn_title), GetString (Resource.String.alert_try_connection),
					GetString (Resource.String.alert_try_lt), GetString (Resource.String.alert_try_rt), GetData).Show ();
				return;
			}

			// Fields are matched to HistoryItem by name; extra ones are ignored, and a missing
			// BILL stays null, which leaves that row's bill blank.
			App.HistoryList = JsonConvert.DeserializeObject<List<HistoryItem>> (response);
			listAdapter.NotifyDataSetChanged ();
			tvNoHistory.Visibility = (App.HistoryList.Count == 0) ? ViewStates.Visible : ViewStates.Gone;
		}

		public override bool OnOptionsItemSelected (IMenuItem item)
		{
			if (item.ItemId == Android.Resource.Id.Home) {
				Finish ();
				return true;
			}
			return base.OnOptionsItemSelected (item);
		}
	}

	/// <summary>
	/// Rows of App.HistoryList: the offer, the date of the sale and the bill when there was one.
	/// </summary>
	public class HistoryAdapter : BaseAdapter
	{
		private Activity _activity;

		public HistoryAdapter (Activity activity)
		{
			_activity = activity;
		}

		public override int Count {
			get { return App.HistoryList.Count; }
		}

		/// <summary>
		/// Rows read App.HistoryList by position instead; GetItem gives null for every row.
		/// </summary>
		public override Java.Lang.Object GetItem (int position)
		{
			return null;
		}

		public override long GetItemId (int position)
		{
			return App.HistoryList [position].ID;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			ViewHolder holder;
			HistoryItem item = App.HistoryList [position];

			if (convertView == null) {
				convertView = _activity.LayoutInflater.Inflate (Resource.Layout.history_item, parent, false);
				holder = new ViewHolder ();
				holder.tbName = convertView.FindViewById<TextView> (Resource.Id.tvHistoryName);
				holder.tbDate = convertView.FindViewById<TextView> (Resource.Id.tvHistoryDate);
				holder.tbBill = convertView.FindViewById<TextView> (Resource.Id.tvHistoryBill);
				holder.tbName.SetTypeface (App.GetFontBold (_activity), TypefaceStyle.Normal);
				holder.tbDate.SetTypeface (App.GetFontNormal (_activity), TypefaceStyle.Normal);
				holder.tbBill.SetTypeface (App.GetFontNormal (_activity), TypefaceStyle.Normal);
				// The key has to be an application resource id, as the layout's id is; GetTag
				// below reads the holder back with the same key, and ViewHolder derives from
				// Java.Lang.Object so Android can store it.
				convertView.SetTag (Resource.Layout.history_item, holder);
			} else {
				holder = (ViewHolder)convertView.GetTag (Resource.Layout.history_item);
			}

			holder.tbName.Text = item.NAME;
			holder.tbDate.Text = item.DATE.ToString ("dd.MM.yyyy HH:mm");
			// The amount follows the current culture: a BILL of 12.5 shows "12,50 PLN" under pl-PL
			// and "12.50 PLN" under en-US.
			holder.tbBill.Text = item.BILL.HasValue ? item.BILL.Value.ToString ("0.00") + " PLN" : string.Empty;

			return convertView;
		}

		public class ViewHolder : Java.Lang.Object
		{
			public TextView tbName { get; set; }
			public TextView tbDate { get; set; }
			public TextView tbBill { get; set; }
		}
	}
}
