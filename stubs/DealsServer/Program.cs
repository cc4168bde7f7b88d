// Replacement of the app's web services, CDNs and static maps, run on its own:
//   dotnet run --project stubs/DealsServer -- [--port N] [--data FILE] [--cert FILE.pem] [--log] [--cert-only]
// prints the proxy address and the certificate path, then serves until stopped (Ctrl+C, SIGTERM).
// --cert-only writes (or keeps) the certificate and exits, so a start command can set SSL_CERT_FILE first.
using System;
using System.Threading;

namespace DealsServer
{
	public static class Program
	{
		public static int Main (string[] args)
		{
			string data = null, cert = null;
			int port = 0;
			bool log = false, certOnly = false;
			for (int i = 0; i < args.Length; i++) {
				switch (args [i]) {
				case "--port":
					port = int.Parse (args [++i]);
					break;
				case "--data":
					data = args [++i];
					break;
				case "--cert":
					cert = args [++i];
					break;
				case "--log":
					log = true;
					break;
				case "--cert-only":
					certOnly = true;
					break;
				default:
					Console.Error.WriteLine ("usage: DealsServer [--port N] [--data FILE] [--cert FILE.pem] [--log] [--cert-only]");
					return 2;
				}
			}
			var server = new Server (data, cert);
			Console.WriteLine ("certificate " + server.CertificatePath);
			if (certOnly)
				return 0;
			if (log)
				server.Log = line => Console.WriteLine (line);
			server.Start (port);
			Console.WriteLine ("proxy http://127.0.0.1:" + server.Port);
			var stop = new ManualResetEventSlim ();
			Console.CancelKeyPress += (s, e) => {
				e.Cancel = true;
				stop.Set ();
			};
			stop.Wait ();
			server.Stop ();
			return 0;
		}
	}
}
