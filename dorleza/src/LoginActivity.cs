/*
 * Runs the login screen, which signs a user in either with the typed login and password or through
 * Facebook. The password path runs from a button or the keyboard Done action through Login to
 * App.LOGIN. The Facebook path opens a Session, gets state changes in Call, reads the profile in
 * OnCompleted and registers it with the server in RegisterFacebook. On a valid reply both paths
 * record the user with App.LOG_USER, start HomeActivity, finish the activities listed in
 * App.ACTIVITY_TO_CLOSE and then finish this one. Both paths share the single progressDialog
 * field.
 */
namespace dorleza
{
	using System;
	using Android.App;
	using Android.Content;
	using Android.OS;
	using Android.Runtime;
	using Android.Views;
	using Android.Widget;
	using Android.Graphics;
	using Android.Content.PM;
	using Android.Util;
	using Android.Provider;
	using Android.Net;
	using Java.Lang;
	using Java.IO;
	using System.Net.Http;
	using System.Text;
	using System.Collections.Generic;
	using Xamarin.Facebook;
	using Xamarin.Facebook.Model;
	using Newtonsoft.Json;
	using Android.Text;
	using Android.Text.Method;
	
	using System.Threading.Tasks;
	using Android.Preferences;
	using Android.Views.InputMethods;
	using Android.Media;
	using Collections = System.Collections.Generic;
	using Google.Analytics.Tracking;

	[Activity (Label = "Logowanie",
		Theme = "@style/Theme.Splash",
		WindowSoftInputMode = SoftInput.StateHidden, //StateHidden - kiedy uruchamiamy aplikacje jest ukrwana, domyślnie wysunięta
		LaunchMode = LaunchMode.SingleTask,
		ScreenOrientation = ScreenOrientation.Portrait)]		
	public class LoginActivity : Activity, Session.IStatusCallback, Xamarin.Facebook.Request.IGraphUserCallback    
	{
		private EditText password, tblogin;
		private Button btLogin, btFacebook, btRegister;
		const string AppId="YOUR_FACEBOOK_APP_ID";
		/// <summary>
		/// Read permissions requested when the Facebook session is opened in FacebookClick.
		/// </summary>
		private static readonly string[] PERMISSIONS = new[] { "user_about_me", "user_birthday","email"};
		const string ExtendedPermissions="user_about_me,user_birthday,email";
		/// <summary>
		/// Shared by the password and Facebook paths. Each step replaces or dismisses whatever
		/// dialog this field holds at that moment.
		/// </summary>
		private ProgressDialog progressDialog;
		/// <summary>
		/// Set to true when the Facebook login screen is cancelled. Call then dismisses the dialog
		/// instead of showing it again, and the flag is cleared once a session opens.
		/// </summary>
		bool ProgressBarHide=false;
		public LoginActivity() {}
		protected override void OnStart() {
			base.OnStart ();
			EasyTracker.GetInstance(this).ActivityStart(this);

		}
		protected override void OnStop() {
			base.OnStop ();
			EasyTracker.GetInstance(this).ActivityStop(this);
		}   
		/// <summary>
		/// Lets the Done key on the password keyboard start the same login as the login button.
		/// </summary>
		void OnEditorAction (object sender, TextView.EditorActionEventArgs editorActionEventArgs)
		{
			if (editorActionEventArgs.ActionId == Android.Views.InputMethods.ImeAction.Done) {
				Login ();
			}
		}
		protected override void OnPause() {
			base.OnPause();
			// These removals match the additions in OnResume, so the buttons only react while the
			// screen is in the foreground. A pause and resume cycle does not attach a second
			// handler.
			btLogin.Click-=LoginClick;
			btFacebook.Click-=FacebookClick;
			btRegister.Click-=RegisterClick;

		}
		protected override void OnResume() {
			base.OnResume();
			// The buttons are looked up in OnCreate, which runs before OnResume, so the fields are
			// set here.
			btLogin.Click+=LoginClick;
			btFacebook.Click+=FacebookClick;
			btRegister.Click+=RegisterClick;
		
		}       
		protected override void OnCreate(Bundle bundle) {
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.login);
			password = FindViewById<EditText>(Resource.Id.editTextPassword);
			password.SetTypeface(Typeface.Default,TypefaceStyle.Normal);
			password.TransformationMethod = new PasswordTransformationMethod ();
			// Labels the keyboard's action key and ties it to ImeAction.Done, which OnEditorAction
			// checks for.
			password.SetImeActionLabel ("Zaloguj", ImeAction.Done);
			password.EditorAction += OnEditorAction;
			tblogin = FindViewById<EditText>(Resource.Id.editTextLogin);
			btLogin = FindViewById<Button>(Resource.Id.buttonLogin);
			btLogin.SetTypeface(App.GetFontBold(this),TypefaceStyle.Normal);
			btFacebook= FindViewById<Button>(Resource.Id.buttonFacebook);
			btFacebook.SetTypeface(App.GetFontBold(this),TypefaceStyle.Normal);
			btRegister = FindViewById<Button>(Resource.Id.buttonRegister);
			btRegister.SetTypeface(App.GetFontBold(this),TypefaceStyle.Normal);

			TextView tbInfo = FindViewById<TextView> (Resource.Id.TextView1);
			TextView tbTelrarenLogo=FindViewById<TextView>(Resource.Id.textViewTelraren);
	
			tbInfo.SetTypeface(App.GetFontBold(this),TypefaceStyle.Normal);
			tbTelrarenLogo.SetTypeface(App.GetFontBold(this),TypefaceStyle.Normal);

        }
		/// <summary>
		/// Opens registration and records this screen in App.ACTIVITY_TO_CLOSE, creating the list
		/// if needed. A later successful login can then finish this screen together with the
		/// screens opened after it.
		/// </summary>
		void RegisterClick (object sender, EventArgs e)
		{
			StartActivity (typeof(RegisterActivity));
			OverridePendingTransition (Resource.Animation.slide_in, Resource.Animation.slide_out);
			if (App.ACTIVITY_TO_CLOSE != null)
				App.ACTIVITY_TO_CLOSE.Add (this);
			else {
				App.ACTIVITY_TO_CLOSE = new System.Collections.Generic.List<Activity> ();
				App.ACTIVITY_TO_CLOSE.Add (this);
			}
		}
		
		/// <summary>
		/// Returns the raw reply of App.LOGIN for the current contents of the login and password
		/// fields.
		/// </summary>
		async Task<string> LoginTask()
		{
			using(var client = new HttpClient())
			{
				return await App.LOGIN(tblogin.Text,password.Text);

			}

		}
		/// <summary>
		/// A null, empty or unreadable reply is treated as a connection error and offers a retry.
		/// </summary>
		async void Login()
		{
			// Without a connection no dialog is shown, and the user gets the no-internet alert
			// instead.
			if (App.IS_CONNECTED (this)) {
				progressDialog = ProgressDialog.Show (this, "Ładowanie", "Proszę czekać...");
				progressDialog.SetContentView (Resource.Layout.progress_dialog);
				var response = await LoginTask ();
				if (!string.IsNullOrEmpty (response)) {
						try {
							var loginResponse = JsonConvert.DeserializeObject<LoginResponse> (response);
							if (loginResponse.VALID) {
									// The user is recorded before the anonymous session is logged
									// out, and both happen before HomeActivity starts.
									App.LOG_USER (loginResponse.USER_D.NAME, loginResponse.USER_D.ID, loginResponse.USER_D.AVATAR, loginResponse.USER_D.PTS, this);
									App.LOGOUT_ANONYMOUSE_USER (this);
                            
								progressDialog.Dismiss ();
								StartActivity (typeof(HomeActivity));
								if (App.ACTIVITY_TO_CLOSE != null) {
									App.ACTIVITY_TO_CLOSE.ForEach (activity => {
										activity.Finish ();
									});
									// The list is cleared after the activities are finished, so a
									// later login does not try to finish them again.
									App.ACTIVITY_TO_CLOSE = null;
								}
								this.Finish ();
							}
								else {
								progressDialog.Dismiss ();
								// A reply that parses but has VALID false is treated as wrong
								// credentials rather than a connection error.
								RunOnUiThread (() => LoginBadPassword ());
							}
							
						} catch (System.Exception ex) {
							progressDialog.Dismiss ();
							RunOnUiThread(()=>LoginError());
						}
				} else {
					progressDialog.Dismiss ();
					RunOnUiThread(()=>LoginError());
				}
					 
				} else {
					RunOnUiThread(()=>LoginNoInternet());
			}
		}
		void LoginClick(object sender, EventArgs e)
		{
			Login ();
		}

	    /// <summary>
	    /// Opens a new Facebook session for reading with this activity as the status callback, so
	    /// every state change arrives in Call.
	    /// </summary>
	    void FacebookClick(object sender, EventArgs e)
		{
			progressDialog=ProgressDialog.Show(this,"Ładowanie","Proszę czekać...");
			progressDialog.SetContentView(Resource.Layout.progress_dialog);	
			App.LOG ("FACEBOOK","Facebook Click");
			Session session = new Session(this);
			// The session is made active because OnActivityResult forwards the Facebook login
			// result through Session.ActiveSession.
			Session.ActiveSession= session;
			Session.OpenRequest openRequest = new Session.OpenRequest (this);
			openRequest.SetPermissions (PERMISSIONS);
			openRequest.SetCallback (this);
			session.OpenForRead (openRequest);
			App.LOG("FACEBOOK","Facebook Click - Session Open for Read method");

		}


		public void Call(Session session, SessionState state, Java.Lang.Exception exception)
		{
			// If the dialog was dismissed and the login was not cancelled, a new dialog is shown,
			// but only while the activity is not finishing. After a cancel, a dialog that is still
			// showing is dismissed.
			if (progressDialog!=null && !progressDialog.IsShowing && !ProgressBarHide) {
					if (!this.IsFinishing) {
						progressDialog=ProgressDialog.Show(this,"Ładowanie","Proszę czekać...");
						progressDialog.SetContentView(Resource.Layout.progress_dialog);	
					}
				}
			else if(progressDialog!=null && progressDialog.IsShowing && ProgressBarHide) {
					progressDialog.Dismiss();
				}
			App.LOG ("FACEBOOK","Call");
			if (session.IsOpened) {
				App.LOG ("FACEBOOK","Call - session.IsOpened");
				// Passes this activity as the graph-user callback, so the profile arrives in
				// OnCompleted.
				Request.ExecuteMeRequestAsync(session, this);
				App.LOG ("FACEBOOK","Call - ExecuteMeRequestAsync");
				if (progressDialog!=null && !progressDialog.IsShowing) {
					ProgressBarHide=false;
					progressDialog=ProgressDialog.Show(this,"Ładowanie","Proszę czekać...");
					progressDialog.SetContentView(Resource.Layout.progress_dialog);
				}
			} else {
				App.LOG ("FACEBOOK","Call - !session.IsOpened - Session is not open");
			}
		}

		/// <summary>
		/// Receives the profile requested in Call. When the user is present, it gathers the fields
		/// needed to register the account on the server. When the user is null, it only dismisses
		/// the dialog.
		/// </summary>
		public void OnCompleted (IGraphUser user,Response response){
			App.LOG ("FACEBOOK","OnCompleted");
			if (user!=null) {
				App.LOG ("FACEBOOK","OnCompleted - user != null");
				string _NAME=user.Name;
				string _FIRST_NAME=user.FirstName;
				string _FACEBOOK_ID=user.Id;
				string _GENDER=user.GetProperty ("gender").ToString ();
				string _BIRTHDAY=user.Birthday;
				string _EMAIL=user.GetProperty ("email").ToString ();
				// A fresh random password for the server account. The "N" format gives 32
				// hexadecimal digits with no hyphens.
				string _PASSWORD=Guid.NewGuid().ToString("N");
				string _OS="android";
			    // Dismissed here because RegisterFacebook shows its own new dialog straight away.
			    progressDialog.Dismiss ();
				
				RegisterFacebook(_NAME,_FIRST_NAME,_FACEBOOK_ID,_GENDER,
					_BIRTHDAY,_EMAIL,_PASSWORD,_OS);
			} else {
				App.LOG("FACEBOOK","OnCompleted, user is null");
				progressDialog.Dismiss();
			}
		}

		/// <summary>
		/// Handles the result of the Facebook login screen. A cancel shows a toast and sets
		/// ProgressBarHide. Every result, including a cancel, is forwarded to the active session,
		/// which then reports its state through Call.
		/// </summary>
		protected override void OnActivityResult (int requestCode, Result resultCode, Intent data)
		{
			base.OnActivityResult (requestCode, resultCode, data);
			App.LOG ("FACEBOOK","OnActivityResult");
			if (resultCode == Result.Canceled) {
				App.LOG ("FACEBOOK","OnActivityResult - Anulowano");
				Toast.MakeText (this, "Anulowano logowanie przez Facebook", ToastLength.Short).Show ();
				ProgressBarHide = true;
			} else if (resultCode == Result.FirstUser) {
				App.LOG ("FACEBOOK","OnActivityResult - FirstUser");
			} else if (resultCode == Result.Ok) {
				App.LOG ("FACEBOOK","OnActivityResult - OK");
			}
			Session.ActiveSession.OnActivityResult (this, requestCode, (int)resultCode, data);
		}
		
		/// <summary>
		/// Posts the Facebook profile as registration data, together with this device's Android ID,
		/// and returns the raw reply body. The fourth RegisterData argument is passed as an empty
		/// string. The Facebook id and gender are also sent as query parameters, and the body is
		/// built by App.CreateRequestString and encoded as UTF-32.
		/// </summary>
		async Task<string> RegisterFacebookTask(string _NAME,string _FIRST_NAME,string _FACEBOOK_ID,string _GENDER,
		                          string _BIRTHDAY,string _EMAIL,string _PASSWORD,string _OS)
		{
			using(var client = new HttpClient())
			{
				string AndroidId=Android.Provider.Settings.Secure.GetString(ContentResolver,Settings.Secure.AndroidId);
				RegisterData RD = new RegisterData(_NAME, _FIRST_NAME,
				                                   _EMAIL, "", _PASSWORD,
				                                   _OS,AndroidId,_GENDER,_BIRTHDAY,_FACEBOOK_ID);

				StringContent s = new StringContent (App.CreateRequestString (RD), UnicodeEncoding.UTF32);
				HttpResponseMessage result = await client.PostAsync("https://admin.discounts.example/register.php?FB=" + _FACEBOOK_ID + "&GENDER=" + _GENDER, s);
				string resultContent = await result.Content.ReadAsStringAsync();

				App.LOG ("FACEBOOK",resultContent);
				return resultContent;
			
			}
		}
		
		async void RegisterFacebook(string _NAME,string _FIRST_NAME,string _FACEBOOK_ID,string _GENDER,
		                            string _BIRTHDAY,string _EMAIL,string _PASSWORD,string _OS)
		{
			
			progressDialog = ProgressDialog.Show(this, "Ładowanie", "Proszę czekać...");
			progressDialog.SetContentView(Resource.Layout.progress_dialog);
			var response = await RegisterFacebookTask(_NAME,_FIRST_NAME,_FACEBOOK_ID,_GENDER,
			                                          _BIRTHDAY,_EMAIL,_PASSWORD,_OS);
			
			// The literal reply "false" and a reply the JSON parser cannot read show the error toast.
			if (!(response=="false")) {

				App.LOG ("FACEBOOK",response);
				try {
					var loginResponse = JsonConvert.DeserializeObject<LoginResponse> (response);
					if (loginResponse.VALID) {
						App.LOG ("AVATAR","REGISTER FB RESP: "+loginResponse.USER_D.AVATAR);
						App.LOG_USER (loginResponse.USER_D.NAME, loginResponse.USER_D.ID, loginResponse.USER_D.AVATAR, loginResponse.USER_D.PTS, this);
						App.LOGOUT_ANONYMOUSE_USER (this);
						progressDialog.Dismiss ();
						App.LOG ("FACEBOOK", "Starting HOME ACTIVITY");
						StartActivity (typeof(HomeActivity));
						// This path also finishes the activity stored in App.START_ACTIVITY and
						// clears it. The password path does not do this.
						if (App.START_ACTIVITY != null) {
							App.LOG ("FACEBOOK","App.StartActivity not null");
							App.START_ACTIVITY.Finish ();
							App.START_ACTIVITY = null;
						} else {
							App.LOG ("FACEBOOK","App.StartActivity is null");
						}
						if (App.ACTIVITY_TO_CLOSE != null) {
							App.ACTIVITY_TO_CLOSE.ForEach (activity => {
								App.LOG ("FACEBOOK", "CLOSING ACTIVITY "+activity.ComponentName.ClassName);
								activity.Finish ();
							});
							App.ACTIVITY_TO_CLOSE = null;
						}
						this.Finish ();
						App.LOG ("FACEBOOK","this.Finish()");
					} else {
						progressDialog.Dismiss ();
						// A reply that parses but has VALID false shows a toast saying that the
						// email already exists.
						Toast.MakeText (this, "Email istnieje!", ToastLength.Short).Show ();
					}
				} catch (System.Exception ex) {
					progressDialog.Dismiss ();
					Log.Debug ("EXX", ex.Message);
					Toast.MakeText (this, "wystąpił błąd", ToastLength.Short).Show ();
				}
			} else {
				progressDialog.Dismiss ();
				Toast.MakeText (this, "wystąpił błąd", ToastLength.Short).Show ();
			}

		}

		/// <summary>
		/// This alert and the two below show a custom dialog with Login as its action, so retrying
		/// runs the whole login again, including the connection check.
		/// </summary>
		void LoginError() {
			CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_title), GetString(Resource.String.error_connection),
				GetString(Resource.String.alert_poz), GetString(Resource.String.alert_nie), Login).Show();
		}
		void LoginNoInternet() {
			CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_title), GetString(Resource.String.alert_critical_error),
				GetString(Resource.String.alert_poz), GetString(Resource.String.alert_nie), Login).Show();
		}
		void LoginBadPassword() {
			CustomDialog.CustomAlertDialog(this, GetString(Resource.String.alert_title), GetString(Resource.String.error_login),
				GetString(Resource.String.alert_poz), GetString(Resource.String.alert_nie), Login).Show();
		}
	}


}
