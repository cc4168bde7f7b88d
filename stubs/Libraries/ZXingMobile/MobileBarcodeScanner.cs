// Stand-in for ZXing.Net.Mobile (ZXing.Mobile): Scan opens the scanner screen (ZxingActivity, showing
// the custom overlay) and completes with what the camera sees: the device's answer through
// MobileBarcodeScanner.Answer, or null when cancelled (Answer(null) or back).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace ZXing.Mobile
{
	public class MobileBarcodeScanningOptions
	{
		public bool? AutoRotate { get; set; }
		public bool? TryHarder { get; set; }
		public List<BarcodeFormat> PossibleFormats { get; set; } = new List<BarcodeFormat> ();
	}

	public class MobileBarcodeScanner
	{
		readonly Context context;

		public MobileBarcodeScanner (Context context)
		{
			this.context = context;
		}

		public bool UseCustomOverlay { get; set; }
		public View CustomOverlay { get; set; }

		public Task<Result> Scan (MobileBarcodeScanningOptions options)
		{
			var scan = new TaskCompletionSource<Result> (TaskCreationOptions.RunContinuationsAsynchronously);
			ZxingActivity.Request = new ZxingActivity.ScanRequest {
				Scanner = this, Options = options ?? new MobileBarcodeScanningOptions (), Result = scan,
				UserWait = DeviceEngine.Looper.Main?.WaitForUser () // the phone is idle while the camera waits
			};
			var intent = new Intent (context, typeof (ZxingActivity));
			if (!(context is Activity))
				intent.AddFlags (ActivityFlags.NewTask);
			context.StartActivity (intent);
			return scan.Task;
		}

		// The code in front of the camera, read as the scan's first possible format; null cancels.
		// False when no scanner screen is open. Safe from any thread.
		public static bool Answer (string text)
		{
			var screen = ZxingActivity.Current;
			if (screen == null)
				return false;
			screen.RunOnUiThread (() => {
				var formats = screen.request.Options.PossibleFormats;
				var format = formats != null && formats.Count > 0 ? formats [0] : BarcodeFormat.QR_CODE;
				screen.request.Answer = text == null ? null : new Result (text, null, null, format);
				screen.Finish ();
			});
			return true;
		}
	}

	[Activity (Label = "Scanner")]
	public class ZxingActivity : Activity
	{
		internal class ScanRequest
		{
			public MobileBarcodeScanner Scanner;
			public MobileBarcodeScanningOptions Options;
			public TaskCompletionSource<Result> Result;
			public Result Answer;
			public IDisposable UserWait;
		}

		internal static ScanRequest Request;
		internal static ZxingActivity Current;
		internal ScanRequest request;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			request = Request;
			Current = this;
			var scanner = request.Scanner;
			View overlay = scanner.UseCustomOverlay ? scanner.CustomOverlay : null;
			if (overlay == null) {
				var text = new TextView (this);
				text.Text = "Skanowanie kodu";
				overlay = text;
			}
			SetContentView (overlay);
		}

		// The scan completes when its screen goes, whether answered or left with back.
		protected override void OnDestroy ()
		{
			if (Current == this)
				Current = null;
			base.OnDestroy ();
			request.UserWait?.Dispose ();
			request.Result.TrySetResult (request.Answer);
		}
	}
}
