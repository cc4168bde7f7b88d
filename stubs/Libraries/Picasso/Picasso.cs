// Stand-in for Picasso (Com.Squareup.Picasso): Load(url).Get() downloads the image with HttpClient
// and decodes it, synchronously, off the main thread as Picasso requires.
using System;
using System.Net.Http;
using Android.Content;
using Android.Graphics;
using Android.OS;

namespace Com.Squareup.Picasso
{
	public class Picasso : Java.Lang.Object
	{
		static Picasso singleton;

		public static Picasso With (Context context)
		{
			return singleton ?? (singleton = new Picasso ());
		}

		public RequestCreator Load (string path)
		{
			return new RequestCreator (path);
		}
	}

	public class RequestCreator : Java.Lang.Object
	{
		readonly string uri;

		internal RequestCreator (string uri)
		{
			this.uri = uri;
		}

		public Bitmap Get ()
		{
			// Picasso throws IllegalStateException here; this stub throws
			// InvalidOperationException, with the same message.
			if (Looper.MyLooper () == Looper.MainLooper)
				throw new InvalidOperationException ("Method call should not happen from the main thread.");
			byte[] data;
			using (var client = new HttpClient ())
				data = client.GetByteArrayAsync (uri).GetAwaiter ().GetResult ();
			var bitmap = BitmapFactory.DecodeByteArray (data, 0, data.Length);
			DeviceEngine.Screen.SetImageSource (bitmap, uri);
			return bitmap;
		}
	}
}
