// Stand-in for what a person does with the libraries' screens and services on the phone: the
// device's commands pull, facebook, scan and push, added to the device engine when it loads the app.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using DeviceEngine;

static class DeviceCommands
{
	[ModuleInitializer]
	internal static void Register ()
	{
		Phone.Commands ["pull"] = ("pull <list id>", (p, a) => p.Act (p.Find<PullToRefresharp.Android.Widget.ListView> (a.Trim ()), l => l.Pull ()));
		Phone.Commands ["facebook"] = ("facebook <name> <email>|cancel", (p, a) => Answered (Xamarin.Facebook.Session.AnswerLogin (Profile (a.Trim ())), "no Facebook login is open"));
		Phone.Commands ["scan"] = ("scan <text>|cancel", (p, a) => Answered (ZXing.Mobile.MobileBarcodeScanner.Answer (a.Trim () == "cancel" ? null : a.Trim ()), "the scanner is not open"));
		Phone.Commands ["push"] = ("push KEY=value …", (p, a) => {
			var data = new Dictionary<string, string> ();
			foreach (Match m in Regex.Matches (a, @"(\w+)=(.*?)(?=\s+\w+=|\s*$)"))
				data [m.Groups [1].Value] = m.Groups [2].Value;
			p.Looper.Invoke (() => PushClient.DeliverMessage (p.App, data));
			return null;
		});
	}

	static Xamarin.Facebook.Model.IGraphUser Profile (string answer)
	{
		int at = answer.LastIndexOf (' ');
		if (answer == "cancel" || at < 0)
			return null;
		return new Xamarin.Facebook.Model.GraphUser (answer.Substring (0, at), answer.Substring (at + 1));
	}

	static string Answered (bool answered, string otherwise)
	{
		if (!answered)
			throw new CommandException (otherwise);
		return null;
	}
}
