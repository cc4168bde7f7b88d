using System;
using System.IO;
using System.Text;
using DeviceEngine;

namespace Tests
{
	/// <summary>The app on a fresh device whose proxy is an in-process server replacement.</summary>
	sealed class AppSession : IDisposable
	{
		public readonly DealsServer.Server Server = new DealsServer.Server ();
		public Phone Phone { get; private set; }
		readonly string data = Path.Combine (Path.GetTempPath (), "dorleza-test-" + Guid.NewGuid ().ToString ("N"));
		readonly Uri proxy;

		public AppSession ()
		{
			proxy = new Uri ("http://127.0.0.1:" + Server.Start (0));
			Restart ();
		}

		/// <summary>Switches the phone off and on again; its data folder stays.</summary>
		public void Restart ()
		{
			Phone?.Dispose ();
			Phone = Phone.Boot (data, typeof (dorleza.App).Assembly, proxy: proxy);
		}

		/// <summary>Runs device commands, one a line, and returns what the phone showed for the last.</summary>
		public string Do (params string [] commands)
		{
			string shown = null;
			foreach (var c in commands)
				shown = Phone.Command (c);
			return shown;
		}

		public string Screen ()
		{
			return Phone.ScreenText ();
		}

		public void Dispose ()
		{
			Phone?.Dispose ();
			Server.Stop ();
			if (Directory.Exists (data))
				Directory.Delete (data, true);
		}
	}
}
