// Stand-in for Universal Image Loader's ImageLoader (Com.Nostra13.Universalimageloader.Core): shows
// an image URL on an ImageView from its memory cache, else from its disc cache folder, else
// downloaded with HttpClient, on at most ThreadPoolSize workers; the view gets the bitmap on the
// UI thread unless it has asked for another URL meanwhile (recycled list rows).
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Graphics;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core.Assist;

namespace Com.Nostra13.Universalimageloader.Core
{
	public class ImageLoader : Java.Lang.Object
	{
		static ImageLoader instance;
		ImageLoaderConfiguration config;
		SemaphoreSlim workers;
		readonly ManualResetEventSlim running = new ManualResetEventSlim (true);
		/// <summary>
		/// Keyed by URI alone and never trimmed, so every loaded bitmap is kept. The library's
		/// memory cache is size-limited, and the configuration's
		/// DenyCacheImageMultipleSizesInMemory has no effect here.
		/// </summary>
		readonly Dictionary<string, Bitmap> memory = new Dictionary<string, Bitmap> ();
		readonly Dictionary<ImageView, string> wanted = new Dictionary<ImageView, string> ();

		public static ImageLoader Instance
		{
			get { return instance ?? (instance = new ImageLoader ()); }
		}

		public void Init (ImageLoaderConfiguration configuration)
		{
			if (config != null)
				return;
			config = configuration;
			workers = new SemaphoreSlim (configuration.ThreadPoolSize);
		}

		public void DisplayImage (string uri, ImageView imageView)
		{
			if (config == null)
				throw new InvalidOperationException ("ImageLoader must be init with configuration before using");
			var options = config.DefaultDisplayImageOptions;
			Bitmap bitmap;
			if (uri != null && memory.TryGetValue (uri, out bitmap)) {
				wanted.Remove (imageView);
				Show (bitmap, imageView, LoadedFrom.MemoryCache, options);
				return;
			}
			if (options.IsResetViewBeforeLoading || string.IsNullOrEmpty (uri))
				imageView.SetImageBitmap (null);
			if (string.IsNullOrEmpty (uri)) {
				wanted.Remove (imageView);
				return;
			}
			wanted [imageView] = uri;
			Load (uri, imageView, options);
		}

		async void Load (string uri, ImageView imageView, DisplayImageOptions options)
		{
			Tuple<Bitmap, LoadedFrom> loaded;
			try {
				loaded = await Task.Run (() => Fetch (uri, options));
			} catch (Exception) {
				loaded = null; // a failed load leaves the view as it is
			}
			string current;
			if (!wanted.TryGetValue (imageView, out current) || current != uri)
				return;
			wanted.Remove (imageView);
			if (loaded == null || loaded.Item1 == null)
				return;
			memory [uri] = loaded.Item1;
			Show (loaded.Item1, imageView, loaded.Item2, options);
		}

		Tuple<Bitmap, LoadedFrom> Fetch (string uri, DisplayImageOptions options)
		{
			running.Wait ();
			workers.Wait ();
			try {
				string file = DiscFile (uri);
				byte[] data;
				LoadedFrom from = LoadedFrom.DiscCache;
				if (File.Exists (file)) {
					data = File.ReadAllBytes (file);
				} else {
					using (var client = new HttpClient ())
						data = client.GetByteArrayAsync (uri).GetAwaiter ().GetResult ();
					from = LoadedFrom.Network;
					if (options.IsCacheOnDisc) {
						Directory.CreateDirectory (DiscCacheDir);
						File.WriteAllBytes (file, data);
					}
				}
				// Decodes the whole image at full size and ignores the options' ImageScaleType and
				// BitmapConfig, where the library samples the image down toward the view's size.
				var bitmap = BitmapFactory.DecodeByteArray (data, 0, data.Length);
				DeviceEngine.Screen.SetImageSource (bitmap, uri);
				return Tuple.Create (bitmap, from);
			} finally {
				workers.Release ();
			}
		}

		static void Show (Bitmap bitmap, ImageView imageView, LoadedFrom from, DisplayImageOptions options)
		{
			if (options.Displayer != null)
				options.Displayer.Display (bitmap, imageView, from);
			else
				imageView.SetImageBitmap (bitmap);
		}

		string DiscCacheDir
		{
			get { return System.IO.Path.Combine (config.Context.CacheDir.AbsolutePath, "uil-images"); }
		}

		string DiscFile (string uri)
		{
			var hash = MD5.HashData (Encoding.UTF8.GetBytes (uri));
			return System.IO.Path.Combine (DiscCacheDir, Convert.ToHexString (hash));
		}

		public void ClearDiscCache ()
		{
			if (config != null && Directory.Exists (DiscCacheDir))
				foreach (var file in Directory.GetFiles (DiscCacheDir))
					File.Delete (file);
		}

		// While paused, loads not yet started wait (PauseOnScrollListener).
		public void Pause ()
		{
			running.Reset ();
		}

		public void Resume ()
		{
			running.Set ();
		}
	}
}
