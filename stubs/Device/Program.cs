// The phone (stand-in for an Android device): boots the app on the device engine as Android does and
// reads what a person does, one command a line, from standard input; prints the screen as it changes.
//   dotnet run --project stubs/Device [-- --data DIR] [--fresh] [--proxy http://127.0.0.1:PORT] [--server]
// --server runs the server replacement (stubs/DealsServer) in this process and uses it as the proxy.
using System;
using System.IO;
using System.Text;
using DeviceEngine;

static class Program
{
	static int Main (string [] args)
	{
		Console.OutputEncoding = Encoding.UTF8;
		string data = Environment.GetEnvironmentVariable ("DEVICE_DATA") ?? Path.Combine (AppContext.BaseDirectory, "device-data");
		string proxy = Environment.GetEnvironmentVariable ("DEVICE_PROXY");
		bool fresh = false;
		DealsServer.Server server = null;
		for (int i = 0; i < args.Length; i++) {
			switch (args [i]) {
			case "--data": data = args [++i]; break;
			case "--proxy": proxy = args [++i]; break;
			case "--fresh": fresh = true; break;
			case "--server":
				server = new DealsServer.Server ();
				proxy = "http://127.0.0.1:" + server.Start (0);
				break;
			default:
				Console.Error.WriteLine ("usage: Device [--data DIR] [--fresh] [--proxy URL] [--server]");
				return 2;
			}
		}
		if (fresh && Directory.Exists (data))
			Directory.Delete (data, true);
		using (var phone = Phone.Boot (data, typeof (dorleza.App).Assembly, proxy: proxy == null ? null : new Uri (proxy))) {
			Console.Write (phone.Show ());
			string line;
			while ((line = Console.ReadLine ()) != null) {
				line = line.Trim ();
				if (line.Length == 0 || line.StartsWith ("#"))
					continue;
				Console.WriteLine ("> " + line);
				if (line == "quit")
					break;
				Console.Write (phone.Command (line));
			}
		}
		server?.Stop ();
		return 0;
	}
}
