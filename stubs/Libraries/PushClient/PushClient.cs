// Stand-in for the GCM push client the app uses (PushSharp's Android client; its types are in the
// global namespace, as the app names them without a using). PushClient registers with a new id,
// kept in the "com.google.android.gcm" preferences; GCM's answers and messages reach the app as
// broadcasts to the receiver its manifest declares, which hands them to its service.
// PushClient.DeliverMessage is GCM sending a message (the device's `push` command).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Net;

public static class PushClient
{
	public const string ActionRegistration = "com.google.android.c2dm.intent.REGISTRATION";
	public const string ActionReceive = "com.google.android.c2dm.intent.RECEIVE";

	// Whether the phone has Google's services (GCM); a test can take them away.
	public static bool DeviceSupported = true;

	static ISharedPreferences Preferences (Context context)
	{
		return context.GetSharedPreferences ("com.google.android.gcm", FileCreationMode.Private);
	}

	public static bool CheckDevice (Context context)
	{
		if (!DeviceSupported)
			throw new NotSupportedException ("Device does not have package com.google.android.gsf");
		return true;
	}

	public static bool CheckManifest (Context context)
	{
		bool declared = context.ApplicationContext.GetType ().Assembly.GetTypes ().Any (t => t.GetCustomAttributes (typeof (IntentFilterAttribute), false)
			.Cast<IntentFilterAttribute> ().Any (f => f.Actions.Contains (ActionReceive) && f.Categories != null && f.Categories.Contains (context.PackageName)));
		if (!declared)
			throw new InvalidOperationException ("No receiver for package " + context.PackageName);
		return true;
	}

	public static void Register (Context context, params string[] senderIds)
	{
		var answer = new Intent (ActionRegistration);
		var network = ((ConnectivityManager) context.GetSystemService (Context.ConnectivityService)).ActiveNetworkInfo;
		if (senderIds == null || senderIds.Length == 0)
			answer.PutExtra ("error", "INVALID_SENDER");
		else if (network == null || !network.IsConnected)
			answer.PutExtra ("error", "SERVICE_NOT_AVAILABLE");
		else
			answer.PutExtra ("registration_id", "APA91b" + Guid.NewGuid ().ToString ("N"));
		Broadcast (context, answer);
	}

	public static void UnRegister (Context context)
	{
		var answer = new Intent (ActionRegistration);
		answer.PutExtra ("unregistered", context.PackageName);
		Broadcast (context, answer);
	}

	public static string GetRegistrationId (Context context)
	{
		return Preferences (context).GetString ("regId", "");
	}

	internal static void SetRegistrationId (Context context, string registrationId)
	{
		Preferences (context).Edit ().PutString ("regId", registrationId).Commit ();
	}

	public static void SetRegisteredOnServer (Context context, bool flag)
	{
		Preferences (context).Edit ().PutBoolean ("onServer", flag).Commit ();
	}

	// GCM delivers a message with these data fields to the app.
	public static void DeliverMessage (Context context, IDictionary<string, string> data)
	{
		var message = new Intent (ActionReceive);
		foreach (var field in data)
			message.PutExtra (field.Key, field.Value);
		Broadcast (context, message);
	}

	// GCM's intents reach the app through the receiver its manifest declares for them.
	static void Broadcast (Context context, Intent intent)
	{
		var app = context.ApplicationContext;
		intent.AddCategory (app.PackageName);
		app.SendBroadcast (intent);
	}
}

public abstract class PushHandlerBroadcastReceiverBase<TService> : BroadcastReceiver where TService : PushHandlerServiceBase
{
	public override void OnReceive (Context context, Intent intent)
	{
		var work = new Intent (intent);
		work.SetClass (context, typeof (TService));
		context.StartService (work);
	}
}

// The app's GCM service: each intent is handled on the service's worker thread.
public abstract class PushHandlerServiceBase : IntentService
{
	protected PushHandlerServiceBase (params string[] senderIds) : base ("GCMIntentService")
	{
	}

	protected override void OnHandleIntent (Intent intent)
	{
		var context = ApplicationContext;
		if (intent.Action == PushClient.ActionReceive) {
			OnMessage (context, intent);
			return;
		}
		if (intent.Action != PushClient.ActionRegistration)
			return;
		string id = intent.GetStringExtra ("registration_id"), error = intent.GetStringExtra ("error");
		if (id != null) {
			PushClient.SetRegistrationId (context, id);
			OnRegistered (context, id);
		} else if (intent.GetStringExtra ("unregistered") != null) {
			string old = PushClient.GetRegistrationId (context);
			PushClient.SetRegistrationId (context, "");
			PushClient.SetRegisteredOnServer (context, false);
			OnUnRegistered (context, old);
		} else if (error == "SERVICE_NOT_AVAILABLE") {
			OnRecoverableError (context, error);
		} else if (error != null) {
			OnError (context, error);
		}
	}

	protected abstract void OnRegistered (Context context, string registrationId);
	protected abstract void OnUnRegistered (Context context, string registrationId);
	protected abstract void OnMessage (Context context, Intent intent);
	protected abstract void OnError (Context context, string errorId);

	// True asks for a retry later; the registration is retried on the app's next attempt.
	protected virtual bool OnRecoverableError (Context context, string errorId)
	{
		return true;
	}
}
