// Stand-in for the Facebook SDK binding (Xamarin.Facebook): a session opened through the login
// screen (FacebookLoginActivity, started for a result as the SDK's own login activity is), the "me"
// request and the graph user. The person's answer comes from Session.AnswerLogin (the device).
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Xamarin.Facebook.Model;

namespace Xamarin.Facebook
{
	/// <summary>
	/// Holds five of the SDK's session states; the SDK's CreatedTokenLoaded and Closed are missing,
	/// so a session here is never loaded from a cached token and never moved to a plain closed
	/// state.
	/// </summary>
	public enum SessionState
	{
		Created,
		Opening,
		Opened,
		OpenedTokenUpdated,
		ClosedLoginFailed
	}

	public class Session : Java.Lang.Object
	{
		public const int DefaultAuthorizeActivityCode = 0xface;

		public interface IStatusCallback : IJavaObject
		{
			void Call (Session session, SessionState state, Java.Lang.Exception exception);
		}

		public class OpenRequest : Java.Lang.Object
		{
			internal readonly Activity activity;
			internal IList<string> permissions = new List<string> ();
			internal IStatusCallback callback;

			public OpenRequest (Activity activity)
			{
				this.activity = activity;
			}

			public OpenRequest SetPermissions (IList<string> permissions)
			{
				this.permissions = permissions;
				return this;
			}

			public OpenRequest SetCallback (IStatusCallback callback)
			{
				this.callback = callback;
				return this;
			}
		}

		internal static Session loggingIn;
		internal OpenRequest request;

		public Session (Context context)
		{
			Context = context;
		}

		public static Session ActiveSession { get; set; }
		public Context Context { get; private set; }
		public SessionState State { get; private set; }
		public IGraphUser User { get; internal set; }

		public bool IsOpened
		{
			get { return State == SessionState.Opened || State == SessionState.OpenedTokenUpdated; }
		}

		public void OpenForRead (OpenRequest openRequest)
		{
			request = openRequest;
			SetState (SessionState.Opening, null);
			loggingIn = this;
			var activity = openRequest.activity;
			activity.StartActivityForResult (new Intent (activity, typeof (FacebookLoginActivity)), DefaultAuthorizeActivityCode);
		}

		/// <summary>
		/// Unlike the SDK, the session carries no access token: it opens only on an Ok result with
		/// a User already set by AnswerLogin, and any other matching result becomes
		/// ClosedLoginFailed.
		/// </summary>
		public bool OnActivityResult (Activity currentActivity, int requestCode, int resultCode, Intent data)
		{
			if (requestCode != DefaultAuthorizeActivityCode || State != SessionState.Opening)
				return false;
			loggingIn = null;
			if (resultCode == (int) Result.Ok && User != null)
				SetState (SessionState.Opened, null);
			else
				SetState (SessionState.ClosedLoginFailed, new Java.Lang.Exception ("Log in attempt aborted."));
			return true;
		}

		void SetState (SessionState state, Java.Lang.Exception exception)
		{
			State = state;
			request?.callback?.Call (this, state, exception);
		}

		// The person on the login screen: a profile logs in with it, null cancels. False when no login
		// screen is open. Safe from any thread.
		public static bool AnswerLogin (IGraphUser user)
		{
			var screen = FacebookLoginActivity.Current;
			var session = loggingIn;
			if (screen == null || session == null)
				return false;
			screen.RunOnUiThread (() => {
				session.User = user;
				screen.SetResult (user != null ? Result.Ok : Result.Canceled);
				screen.Finish ();
			});
			return true;
		}
	}

	[Activity (Label = "Facebook")]
	public class FacebookLoginActivity : Activity
	{
		internal static FacebookLoginActivity Current;

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			Current = this;
			var text = new TextView (this);
			text.Text = "Zaloguj się do Facebooka: " + string.Join (", ", Session.loggingIn?.request.permissions ?? new string[0]);
			SetContentView (text);
		}

		protected override void OnDestroy ()
		{
			if (Current == this)
				Current = null;
			base.OnDestroy ();
		}
	}

	public class Response : Java.Lang.Object
	{
		internal Response (IGraphUser graphObject, string error)
		{
			GraphObject = graphObject;
			Error = error;
		}

		public IGraphUser GraphObject { get; private set; }
		public string Error { get; private set; }
	}

	public class Request : Java.Lang.Object
	{
		public interface IGraphUserCallback : IJavaObject
		{
			void OnCompleted (IGraphUser user, Response response);
		}

		// The profile of the session's user, answered later on the UI thread; null when not opened.
		public static void ExecuteMeRequestAsync (Session session, IGraphUserCallback callback)
		{
			// Reads the User stored at login rather than calling the Graph API over the network as
			// the SDK does, and returns nothing where the SDK returns a request task.
			var user = session.IsOpened ? session.User : null;
			var response = new Response (user, user == null ? "Session is not open" : null);
			new Handler (Looper.MainLooper).Post (() => callback.OnCompleted (user, response));
		}
	}
}

namespace Xamarin.Facebook.Model
{
	using System;
	using System.Security.Cryptography;
	using System.Text;

	public interface IGraphUser : Android.Runtime.IJavaObject
	{
		string Id { get; }
		string Name { get; }
		string FirstName { get; }
		string Birthday { get; }
		Java.Lang.Object GetProperty (string propertyName);
	}

	// A profile: the id is derived from the e-mail, so one person keeps one id.
	public class GraphUser : Java.Lang.Object, IGraphUser
	{
		readonly Dictionary<string, string> properties = new Dictionary<string, string> ();

		public GraphUser (string name, string email, string gender = "male", string birthday = null)
		{
			var id = BitConverter.ToUInt64 (MD5.HashData (Encoding.UTF8.GetBytes (email ?? name)), 0) % 1000000000000000;
			int space = name.IndexOf (' ');
			SetProperty ("id", id.ToString ());
			SetProperty ("name", name);
			SetProperty ("first_name", space < 0 ? name : name.Substring (0, space));
			SetProperty ("last_name", space < 0 ? "" : name.Substring (space + 1));
			SetProperty ("email", email);
			SetProperty ("gender", gender);
			SetProperty ("birthday", birthday);
		}

		public string Id { get { return Get ("id"); } }
		public string Name { get { return Get ("name"); } }
		public string FirstName { get { return Get ("first_name"); } }
		public string Birthday { get { return Get ("birthday"); } }

		string Get (string key)
		{
			string value;
			return properties.TryGetValue (key, out value) ? value : null;
		}

		public void SetProperty (string propertyName, string value)
		{
			if (value == null)
				properties.Remove (propertyName);
			else
				properties [propertyName] = value;
		}

		public Java.Lang.Object GetProperty (string propertyName)
		{
			return Get (propertyName);
		}
	}
}
