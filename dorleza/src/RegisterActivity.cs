/*
 * Collects a name, e-mail, password and gender and posts them to the registration endpoint. On a
 * VALID answer it stores the returned user, drops the anonymous identity and replaces the login
 * screens with home. Click is wired in OnResume and unwired in OnPause. Register checks the
 * fields, then connectivity, wraps the awaited RegisterTask in a progress dialog and sorts the
 * reply into success, taken e-mail or error; its retry dialogs are handed Register itself.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using Newtonsoft.Json;

namespace dorleza
{
	/// <summary>
	/// Sign-up with e-mail and password. The account goes to the same register.php as the
	/// Facebook sign-in, without a Facebook id; a VALID answer logs the user in as a login does.
	/// </summary>
	[Activity (Label = "Rejestracja",
		Theme = "@style/Theme.Splash",
		WindowSoftInputMode = SoftInput.StateHidden,
		ScreenOrientation = ScreenOrientation.Portrait)]
	public class RegisterActivity : Activity
	{
		private EditText tbName, tbEmail, tbPassword;
		private Spinner spinnerGender;
		private Button btRegister;
		private ProgressDialog progressDialog;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			SetContentView (Resource.Layout.Activity_Register);

			tbName = FindViewById<EditText> (Resource.Id.editTextName);
			tbEmail = FindViewById<EditText> (Resource.Id.editTextEmail);
			tbPassword = FindViewById<EditText> (Resource.Id.editTextPasswordRegister);
			// PasswordTransformationMethod only changes what is drawn; Text still returns the
			// typed characters, which Register sends untrimmed.
			tbPassword.SetTypeface (Typeface.Default, TypefaceStyle.Normal);
			tbPassword.TransformationMethod = new PasswordTransformationMethod ();

			spinnerGender = FindViewById<Spinner> (Resource.Id.spinnerGender);
			spinnerGender.Adapter = new SpinnerAdapter (Resources.GetStringArray (Resource.Array.genders), this);

			btRegister = FindViewById<Button> (Resource.Id.buttonRegisterSend);
			btRegister.SetTypeface (App.GetFontBold (this), TypefaceStyle.Normal);
		}

		protected override void OnResume ()
		{
			base.OnResume ();
			btRegister.Click += RegisterClick;
		}

		protected override void OnPause ()
		{
			base.OnPause ();
			btRegister.Click -= RegisterClick;
		}

		protected override void OnStart ()
		{
			base.OnStart ();
			Google.Analytics.Tracking.EasyTracker.GetInstance (this).ActivityStart (this);
		}

		protected override void OnStop ()
		{
			base.OnStop ();
			Google.Analytics.Tracking.EasyTracker.GetInstance (this).ActivityStop (this);
		}

		void RegisterClick (object sender, EventArgs e)
		{
			Register ();
		}

		/// <summary>
		/// The body is encoded as UTF-32 and the gender repeated in the query string, as in the
		/// Facebook registration. An empty answer means the server could not be reached.
		/// </summary>
		async Task<string> RegisterTask (RegisterData RD)
		{
			using (var client = new HttpClient ()) {
				// StringContent sends text/plain with the encoding's charset in Content-Type and
				// no byte order mark, so each character of the request string takes four
				// little-endian bytes.
				StringContent s = new StringContent (App.CreateRequestString (RD), UnicodeEncoding.UTF32);
				try {
					// GENDER goes unescaped into the query, but Register only ever sets it to
					// female or male; FB is sent empty.
					HttpResponseMessage result = await client.PostAsync ("https://admin.discounts.example/register.php?FB=&GENDER=" + RD.GENDER, s);
					// The body is read whatever the HTTP status, so an error page comes back as a
					// non-empty reply and ends in Register's generic error once JSON parsing
					// fails.
					return await result.Content.ReadAsStringAsync ();
				} catch (HttpRequestException) {
					return string.Empty;
				} catch (TaskCanceledException) {
					return string.Empty;
				}
			}
		}

		async void Register ()
		{
			// Name and e-mail are trimmed, so input that is only blanks counts as empty below; the
			// password is kept as typed, spaces included.
			string _NAME = tbName.Text.Trim ();
			string _EMAIL = tbEmail.Text.Trim ();
			string _PASSWORD = tbPassword.Text;

			if (_NAME == string.Empty || _EMAIL == string.Empty || _PASSWORD == string.Empty) {
				Toast.MakeText (this, GetString (Resource.String.fill_all_fields), ToastLength.Short).Show ();
				return;
			}

			if (!App.IS_CONNECTED (this)) {
				CustomDialog.CustomAlertDialog (this, GetString (Resource.String.alert_title), GetString (Resource.String.alert_critical_error),
					GetString (Resource.String.alert_poz), GetString (Resource.String.alert_nie), Register).Show ();
				return;
			}

			// The genders array lists Kobieta, then Mężczyzna; the server gets Facebook's values.
			string _GENDER = spinnerGender.SelectedItemPosition == 0 ? "female" : "male";
			string AndroidId = Settings.Secure.GetString (ContentResolver, Settings.Secure.AndroidId);
			// FIRST_NAME is the name up to its first space ("A B" gives "A", and a single word is
			// used whole); phone, birthday and Facebook id are sent as empty strings, and OS as
			// "android".
			RegisterData RD = new RegisterData (_NAME, _NAME.Split (' ') [0],
				_EMAIL, "", _PASSWORD,
				"android", AndroidId, _GENDER, "", "");

			progressDialog = ProgressDialog.Show (this, "Ładowanie", "Proszę czekać...");
			progressDialog.SetContentView (Resource.Layout.progress_dialog);
			var response = await RegisterTask (RD);
			progressDialog.Dismiss ();

			if (string.IsNullOrEmpty (response)) {
				CustomDialog.CustomAlertDialog (this, GetString (Resource.String.alert_title), GetString (Resource.String.error_connection),
					GetString (Resource.String.alert_poz), GetString (Resource.String.alert_nie), Register).Show ();
				return;
			}

			LoginResponse loginResponse = null;
			// The bare reply "false" is not parsed, and text that fails to parse is swallowed;
			// both leave loginResponse null and end in the last branch.
			if (response != "false") {
				try {
					loginResponse = JsonConvert.DeserializeObject<LoginResponse> (response);
				} catch (JsonException) {
				}
			}

			if (loginResponse != null && loginResponse.VALID) {
				App.LOG_USER (loginResponse.USER_D.NAME, loginResponse.USER_D.ID, loginResponse.USER_D.AVATAR, loginResponse.USER_D.PTS, this);
				App.LOGOUT_ANONYMOUSE_USER (this);
				// Home is started first; then every queued screen and this one are finished, which
				// leaves home on top.
				StartActivity (typeof(HomeActivity));
				// The login screen queued itself for closing when it opened this one.
				if (App.ACTIVITY_TO_CLOSE != null) {
					App.ACTIVITY_TO_CLOSE.ForEach (activity => {
						activity.Finish ();
					});
					App.ACTIVITY_TO_CLOSE = null;
				}
				this.Finish ();
			} else if (loginResponse != null) {
				CustomDialog.CustomCloseDialog (this, GetString (Resource.String.alert_title), "Konto z tym adresem e-mail już istnieje.",
					GetString (Resource.String.alert_act_ok), delegate {}).Show ();
			} else {
				CustomDialog.CustomCloseDialog (this, GetString (Resource.String.alert_title), "Wystąpił błąd podczas rejestracji. Spróbuj ponownie.",
					GetString (Resource.String.alert_act_ok), delegate {}).Show ();
			}
		}
	}
}
