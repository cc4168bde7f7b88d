// Replacement of the app's web services, CDNs and static maps: the HTTP/1.1 proxy server the device
// points HttpClient.DefaultProxy at (127.0.0.1 only). Every host the app calls is answered here, so
// nothing leaves the machine; the https hosts are tunnelled through CONNECT and their TLS ends here,
// with a self-signed certificate written as PEM for the start command to trust via SSL_CERT_FILE.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace DealsServer
{
	public partial class Server
	{
		/// <summary>Hosts reached through https (CONNECT); the certificate names them.</summary>
		public static readonly string[] HttpsHosts = { "admin.discounts.example", "api.deals.example", "api.offers-app.example" };

		TcpListener listener;
		X509Certificate2 certificate;
		readonly ConcurrentDictionary<TcpClient, bool> clients = new ConcurrentDictionary<TcpClient, bool> ();

		public int Port { get; private set; }

		/// <summary>PEM of the certificate (its key beside it, .key); what SSL_CERT_FILE names.</summary>
		public string CertificatePath { get; private set; }

		/// <summary>Called with each request line ("GET http://host/path?query"), when set.</summary>
		public Action<string> Log { get; set; }

		/// <summary>dataFile: the seed (data.json beside the program by default). certificatePath: where
		/// the PEM goes (a temp folder by default); an existing valid one is reused.</summary>
		public Server (string dataFile = null, string certificatePath = null)
		{
			Load (dataFile ?? Path.Combine (AppContext.BaseDirectory, "data.json"));
			CertificatePath = Path.GetFullPath (certificatePath ?? Path.Combine (Path.GetTempPath (), "dealsserver", "dealsserver.pem"));
			certificate = Certificate (CertificatePath);
		}

		/// <summary>Listens on 127.0.0.1:port (0: any free port) and returns the port.</summary>
		public int Start (int port = 0)
		{
			listener = new TcpListener (IPAddress.Loopback, port);
			listener.Start ();
			Port = ((IPEndPoint)listener.LocalEndpoint).Port;
			var l = listener;
			new Thread (() => Accept (l)) { IsBackground = true, Name = "DealsServer" }.Start ();
			return Port;
		}

		public void Stop ()
		{
			listener?.Stop ();
			listener = null;
			foreach (var c in clients.Keys)
				c.Close ();
		}

		void Accept (TcpListener l)
		{
			while (true) {
				TcpClient client;
				try {
					client = l.AcceptTcpClient ();
				} catch (Exception) {
					return;
				}
				new Thread (() => Serve (client)) { IsBackground = true }.Start ();
			}
		}

		// One connection: requests in turn (keep-alive); CONNECT turns the rest of it into TLS.
		void Serve (TcpClient client)
		{
			clients [client] = true;
			try {
				using (client) {
					Stream stream = new BufferedStream (client.GetStream ());
					string tunnel = null;
					while (true) {
						var request = Request.Read (stream, tunnel);
						if (request == null)
							return;
						Log?.Invoke (request.Method + " " + request.Url);
						if (request.Method == "CONNECT") {
							Write (stream, "HTTP/1.1 200 Connection Established\r\n\r\n", null);
							var ssl = new SslStream (client.GetStream (), false);
							ssl.AuthenticateAsServer (certificate, false, false);
							tunnel = request.Host;
							stream = new BufferedStream (ssl);
							continue;
						}
						Response response;
						try {
							response = Answer (request);
						} catch (Exception e) {
							response = new Response { Status = 500, Body = Encoding.UTF8.GetBytes ("Błąd serwera: " + e.Message) };
						}
						string head = "HTTP/1.1 " + response.Status + " " + (response.Status == 200 ? "OK" : response.Status == 404 ? "Not Found" : "Error")
							+ "\r\nContent-Type: " + response.Type + "\r\nContent-Length: " + response.Body.Length
							+ "\r\nConnection: " + (request.Close ? "close" : "keep-alive") + "\r\n\r\n";
						Write (stream, head, request.Method == "HEAD" ? null : response.Body);
						if (request.Close)
							return;
					}
				}
			} catch (Exception) {
				// A broken or malformed connection only ends that connection.
			} finally {
				clients.TryRemove (client, out _);
			}
		}

		static void Write (Stream stream, string head, byte[] body)
		{
			var bytes = Encoding.ASCII.GetBytes (head);
			stream.Write (bytes, 0, bytes.Length);
			if (body != null)
				stream.Write (body, 0, body.Length);
			stream.Flush ();
		}

		/// <summary>The certificate at path if it is still valid for the https hosts, else a new
		/// self-signed one (CA, SAN the hosts, server auth) written there as PEM, its key beside it.</summary>
		static X509Certificate2 Certificate (string path)
		{
			string keyPath = Path.ChangeExtension (path, ".key");
			if (File.Exists (path) && File.Exists (keyPath)) {
				try {
					var old = X509Certificate2.CreateFromPemFile (path, keyPath);
					if (old.NotAfter > DateTime.Now.AddDays (1) && HttpsHosts.All (h => old.MatchesHostname (h)))
						return old;
				} catch (CryptographicException) {
				}
			}
			using (var rsa = RSA.Create (2048)) {
				var request = new CertificateRequest ("CN=" + HttpsHosts [0] + ", O=DealsServer", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
				var san = new SubjectAlternativeNameBuilder ();
				foreach (var host in HttpsHosts)
					san.AddDnsName (host);
				request.CertificateExtensions.Add (san.Build ());
				request.CertificateExtensions.Add (new X509BasicConstraintsExtension (true, false, 0, true));
				request.CertificateExtensions.Add (new X509KeyUsageExtension (X509KeyUsageFlags.DigitalSignature | X509KeyUsageFlags.KeyEncipherment | X509KeyUsageFlags.KeyCertSign, true));
				request.CertificateExtensions.Add (new X509EnhancedKeyUsageExtension (new OidCollection { new Oid ("1.3.6.1.5.5.7.3.1") }, false));
				request.CertificateExtensions.Add (new X509SubjectKeyIdentifierExtension (request.PublicKey, false));
				var cert = request.CreateSelfSigned (DateTimeOffset.Now.AddDays (-1), DateTimeOffset.Now.AddYears (2));
				Directory.CreateDirectory (Path.GetDirectoryName (path));
				File.WriteAllText (keyPath, rsa.ExportPkcs8PrivateKeyPem () + "\n");
				File.WriteAllText (path, cert.ExportCertificatePem () + "\n");
				return cert;
			}
		}
	}

	/// <summary>One HTTP request as the proxy gets it: absolute URI (or a path inside a tunnel).</summary>
	public class Request
	{
		public string Method { get; set; }
		public string Host { get; set; }
		public string Path { get; set; }
		public string Url { get; set; }
		public Dictionary<string, string> Headers { get; } = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);
		public Dictionary<string, string> Args { get; } = new Dictionary<string, string> (StringComparer.OrdinalIgnoreCase);
		public byte[] Body { get; set; } = new byte[0];
		public bool Close { get; set; }

		/// <summary>A query or form value, unescaped and trimmed; "" when absent.</summary>
		public string this [string name] => Args.TryGetValue (name, out var v) ? v : string.Empty;

		public string Header (string name) => Headers.TryGetValue (name, out var v) ? v : string.Empty;

		/// <summary>Reads one request; null at the end of the connection.</summary>
		public static Request Read (Stream stream, string tunnel)
		{
			string line;
			do {
				line = ReadLine (stream);
				if (line == null)
					return null;
			} while (line.Length == 0);
			int first = line.IndexOf (' '), last = line.LastIndexOf (' ');
			if (first < 0 || last <= first)
				throw new IOException ("bad request line");
			var r = new Request { Method = line.Substring (0, first).ToUpperInvariant () };
			string target = line.Substring (first + 1, last - first - 1).Trim ();
			string version = line.Substring (last + 1);
			while (!string.IsNullOrEmpty (line = ReadLine (stream))) {
				int colon = line.IndexOf (':');
				if (colon > 0)
					r.Headers [line.Substring (0, colon).Trim ()] = line.Substring (colon + 1).Trim ();
			}
			string connection = (r.Header ("Connection") + "," + r.Header ("Proxy-Connection")).ToLowerInvariant ();
			r.Close = connection.Contains ("close") || (version == "HTTP/1.0" && !connection.Contains ("keep-alive"));
			r.Body = ReadBody (stream, r);

			if (r.Method == "CONNECT") {
				r.Host = target.Split (':') [0].ToLowerInvariant ();
				r.Url = target;
				return r;
			}
			string rest = target;
			int scheme = target.IndexOf ("://", StringComparison.Ordinal);
			if (scheme > 0) {
				rest = target.Substring (scheme + 3);
				int slash = rest.IndexOf ('/');
				r.Host = slash < 0 ? rest : rest.Substring (0, slash);
				rest = slash < 0 ? "/" : rest.Substring (slash);
			} else
				r.Host = tunnel ?? r.Header ("Host");
			r.Host = r.Host.Split (':') [0].ToLowerInvariant ();
			r.Url = (tunnel != null ? "https://" : "http://") + r.Host + rest;
			int q = rest.IndexOf ('?');
			r.Path = Uri.UnescapeDataString (q < 0 ? rest : rest.Substring (0, q));
			if (q >= 0)
				r.AddArgs (rest.Substring (q + 1));
			if (r.Header ("Content-Type").Contains ("x-www-form-urlencoded"))
				r.AddArgs (Encoding.UTF8.GetString (r.Body));
			return r;
		}

		/// <summary>Adds a=b&amp;c=d pairs (the first of a name wins); values trimmed, so the app's
		/// "page=N &amp;items=15" reads page N.</summary>
		public void AddArgs (string text)
		{
			foreach (var pair in text.Split ('&', '\n')) {
				int eq = pair.IndexOf ('=');
				string key = Unescape (eq < 0 ? pair : pair.Substring (0, eq)).Trim ();
				if (key.Length > 0 && !Args.ContainsKey (key))
					Args [key] = eq < 0 ? string.Empty : Unescape (pair.Substring (eq + 1)).Trim ();
			}
		}

		static string Unescape (string s)
		{
			try {
				return Uri.UnescapeDataString (s);
			} catch (UriFormatException) {
				return s;
			}
		}

		static byte[] ReadBody (Stream stream, Request r)
		{
			var body = new MemoryStream ();
			if (r.Header ("Transfer-Encoding").ToLowerInvariant ().Contains ("chunked")) {
				int size;
				while ((size = Convert.ToInt32 (ReadLine (stream).Split (';') [0].Trim (), 16)) > 0) {
					Copy (stream, body, size);
					ReadLine (stream);
				}
				while (!string.IsNullOrEmpty (ReadLine (stream))) {
				}
			} else if (long.TryParse (r.Header ("Content-Length"), out long length))
				Copy (stream, body, length);
			return body.ToArray ();
		}

		static void Copy (Stream from, Stream to, long count)
		{
			var buffer = new byte[8192];
			while (count > 0) {
				int n = from.Read (buffer, 0, (int)Math.Min (buffer.Length, count));
				if (n <= 0)
					throw new IOException ("connection closed in a body");
				to.Write (buffer, 0, n);
				count -= n;
			}
		}

		static string ReadLine (Stream stream)
		{
			var bytes = new List<byte> ();
			int b;
			while ((b = stream.ReadByte ()) >= 0 && b != '\n')
				bytes.Add ((byte)b);
			if (b < 0 && bytes.Count == 0)
				return null;
			return Encoding.UTF8.GetString (bytes.ToArray ()).TrimEnd ('\r');
		}
	}

	/// <summary>An answer: status, content type and bytes.</summary>
	public class Response
	{
		public int Status { get; set; } = 200;
		public string Type { get; set; } = "text/plain; charset=utf-8";
		public byte[] Body { get; set; }

		public static Response Text (string text, string type = "text/plain; charset=utf-8") => new Response { Type = type, Body = Encoding.UTF8.GetBytes (text) };

		public static Response NotFound (string what) => new Response { Status = 404, Body = Encoding.UTF8.GetBytes ("Nie znaleziono: " + what) };
	}
}
