// Stand-in for Universal Image Loader's options and helpers: DisplayImageOptions,
// ImageLoaderConfiguration, PauseOnScrollListener, the Assist enums and the bitmap displayers.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;

namespace Com.Nostra13.Universalimageloader.Core
{
	public class DisplayImageOptions : Java.Lang.Object
	{
		public IBitmapDisplayer Displayer { get; private set; }
		public bool IsResetViewBeforeLoading { get; private set; }
		public bool IsCacheOnDisc { get; private set; }
		public Assist.ImageScaleType ImageScaleType { get; private set; } = Assist.ImageScaleType.InSamplePowerOf2;
		public Bitmap.Config BitmapConfig { get; private set; }

		public class Builder : Java.Lang.Object
		{
			readonly DisplayImageOptions options = new DisplayImageOptions ();

			public Builder Displayer (IBitmapDisplayer displayer)
			{
				options.Displayer = displayer;
				return this;
			}

			public Builder ResetViewBeforeLoading ()
			{
				options.IsResetViewBeforeLoading = true;
				return this;
			}

			public Builder CacheOnDisc (bool cacheOnDisc)
			{
				options.IsCacheOnDisc = cacheOnDisc;
				return this;
			}

			public Builder ImageScaleType (Assist.ImageScaleType imageScaleType)
			{
				options.ImageScaleType = imageScaleType;
				return this;
			}

			public Builder BitmapConfig (Bitmap.Config bitmapConfig)
			{
				options.BitmapConfig = bitmapConfig;
				return this;
			}

			/// <summary>
			/// Returns the builder's own instance, so a builder call made after Build still changes
			/// options already built. The library's build makes a new object instead.
			/// </summary>
			public DisplayImageOptions Build ()
			{
				return options;
			}
		}
	}

	public class ImageLoaderConfiguration : Java.Lang.Object
	{
		public Context Context { get; private set; }
		public DisplayImageOptions DefaultDisplayImageOptions { get; private set; } = new DisplayImageOptions ();
		public bool IsDenyCacheImageMultipleSizesInMemory { get; private set; }
		public int ThreadPoolSize { get; private set; } = 3;

		public class Builder : Java.Lang.Object
		{
			readonly ImageLoaderConfiguration configuration = new ImageLoaderConfiguration ();

			public Builder (Context context)
			{
				configuration.Context = context.ApplicationContext;
			}

			public Builder DefaultDisplayImageOptions (DisplayImageOptions options)
			{
				configuration.DefaultDisplayImageOptions = options;
				return this;
			}

			public Builder DenyCacheImageMultipleSizesInMemory ()
			{
				configuration.IsDenyCacheImageMultipleSizesInMemory = true;
				return this;
			}

			public Builder ThreadPoolSize (int threadPoolSize)
			{
				configuration.ThreadPoolSize = threadPoolSize;
				return this;
			}

			/// <summary>
			/// As with the display options, later builder calls change the configuration already
			/// built, where the library's build gives a separate object.
			/// </summary>
			public ImageLoaderConfiguration Build ()
			{
				return configuration;
			}
		}
	}
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
	// Pauses the loader while the list scrolls or flings, as asked, and passes every call on to the
	// listener it wraps.
	public class PauseOnScrollListener : Java.Lang.Object, AbsListView.IOnScrollListener
	{
		readonly ImageLoader imageLoader;
		readonly bool pauseOnScroll, pauseOnFling;
		readonly AbsListView.IOnScrollListener externalListener;

		public PauseOnScrollListener (ImageLoader imageLoader, bool pauseOnScroll, bool pauseOnFling) : this (imageLoader, pauseOnScroll, pauseOnFling, null)
		{
		}

		public PauseOnScrollListener (ImageLoader imageLoader, bool pauseOnScroll, bool pauseOnFling, AbsListView.IOnScrollListener customListener)
		{
			this.imageLoader = imageLoader;
			this.pauseOnScroll = pauseOnScroll;
			this.pauseOnFling = pauseOnFling;
			externalListener = customListener;
		}

		public void OnScrollStateChanged (AbsListView view, ScrollState scrollState)
		{
			if (scrollState == ScrollState.Idle)
				imageLoader.Resume ();
			else if (scrollState == ScrollState.TouchScroll ? pauseOnScroll : pauseOnFling)
				imageLoader.Pause ();
			externalListener?.OnScrollStateChanged (view, scrollState);
		}

		public void OnScroll (AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount)
		{
			externalListener?.OnScroll (view, firstVisibleItem, visibleItemCount, totalItemCount);
		}
	}

	/// <summary>
	/// Only two of the library's scale types exist here; its others are missing.
	/// </summary>
	public enum ImageScaleType
	{
		InSamplePowerOf2,
		Exactly
	}

	public enum LoadedFrom
	{
		Network,
		DiscCache,
		MemoryCache
	}
}

namespace Com.Nostra13.Universalimageloader.Core.Display
{
	public interface IBitmapDisplayer : IJavaObject
	{
		Bitmap Display (Bitmap bitmap, ImageView imageView, LoadedFrom loadedFrom);
	}

	// Sets the bitmap and fades the view in over the given time; there is no animation to watch here,
	// so the view is simply shown.
	public class FadeInBitmapDisplayer : Java.Lang.Object, IBitmapDisplayer
	{
		public FadeInBitmapDisplayer (int durationMillis)
		{
			DurationMillis = durationMillis;
		}

		public int DurationMillis { get; private set; }

		public virtual Bitmap Display (Bitmap bitmap, ImageView imageView, LoadedFrom loadedFrom)
		{
			imageView.SetImageBitmap (bitmap);
			return bitmap;
		}
	}
}
