// Stand-in for the Resource classes of the app's libraries (ZXing.Net.Mobile, MWBarcodeScanner,
// the Facebook SDK, SlidingMenuSharp, PullToRefresharp): the app's Resource.UpdateIdValues writes
// its own ids into these fields, as the Xamarin build does for a library's resources.

namespace ZXing.Mobile
{
	/// <summary>
	/// Every int field in these classes starts at zero and every Styleable array starts at null
	/// until it is assigned. A generated Xamarin library Resource class instead gives each field
	/// its library's value in an initializer.
	/// </summary>
	public class Resource
	{
		public class Id
		{
			public static int contentFrame;
		}
		public class Layout
		{
			public static int zxingscanneractivitylayout, zxingscannerfragmentlayout;
		}
	}
}

namespace MWBarcodeScanner
{
	public class Resource
	{
		public class Drawable
		{
			public static int flashbuttonoff, flashbuttonon, overlay;
		}
		public class Id
		{
			public static int RelativeLayout1, flashButton, overlayImage, preview_view;
		}
		public class Layout
		{
			public static int scanner;
		}
		public class String
		{
			public static int library_name;
		}
	}
}

namespace FacebookMonoDroid
{
	public class Resource
	{
		public class String
		{
			public static int library_name;
		}
	}
}

namespace SlidingMenuSharp
{
	public class Resource
	{
		public class Attribute
		{
			public static int behindOffset, behindScrollScale, behindWidth, fadeDegree, fadeEnabled, mode,
				selectorDrawable, selectorEnabled, shadowDrawable, shadowWidth, touchModeAbove,
				touchModeBehind, viewAbove, viewBehind;
		}
		public class Id
		{
			public static int fullscreen, left, margin, right, selected_view, slidingmenumain;
		}
		public class Layout
		{
			public static int slidingmenumain;
		}
		public class Styleable
		{
			public static int[] SlidingMenu;
			public static int SlidingMenu_behindOffset, SlidingMenu_behindScrollScale,
				SlidingMenu_behindWidth, SlidingMenu_fadeDegree, SlidingMenu_fadeEnabled, SlidingMenu_mode,
				SlidingMenu_selectorDrawable, SlidingMenu_selectorEnabled, SlidingMenu_shadowDrawable,
				SlidingMenu_shadowWidth, SlidingMenu_touchModeAbove, SlidingMenu_touchModeBehind,
				SlidingMenu_viewAbove, SlidingMenu_viewBehind;
		}
	}
}

namespace PullToRefresharp
{
	public class Resource
	{
		public class Attribute
		{
			public static int contentViewId, fastScrollThumbWidth, headerIconDrawable, headerId,
				headerTextColor, ptrHeaderBackground, pullDownProgressIndicatorId, pullDownTension,
				pullEnabled, pullToRefreshText, refreshingText, releaseToRefreshText, snapbackDuration;
		}
		public class Color
		{
			public static int ptrsharp_sb_gradient_end, ptrsharp_sb_gradient_start, ptrsharp_sb_header_text,
				ptrsharp_sb_header_text_shadow;
		}
		public class Dimension
		{
			public static int fastscroll_thumb_width;
		}
		public class Drawable
		{
			public static int progress_medium_holo, ptrsharp_serious_business_gradient,
				serious_business_arrow, serious_business_arrow2, spinner_20_inner_holo, spinner_20_outer_holo;
		}
		public class Id
		{
			public static int header, header_container, icon, pullDownProgressIndicator, text;
		}
		public class Layout
		{
			public static int ptrsharp_header;
		}
		public class String
		{
			public static int library_name, ptrsharp_pull_to_refresh, ptrsharp_refreshing,
				ptrsharp_release_to_refresh;
		}
		public class Style
		{
			public static int HoloProgressMedium;
		}
		public class Styleable
		{
			public static int[] PullToRefresharpWrapper;
			public static int PullToRefresharpWrapper_contentViewId,
				PullToRefresharpWrapper_fastScrollThumbWidth, PullToRefresharpWrapper_headerIconDrawable,
				PullToRefresharpWrapper_headerId, PullToRefresharpWrapper_headerTextColor,
				PullToRefresharpWrapper_ptrHeaderBackground,
				PullToRefresharpWrapper_pullDownProgressIndicatorId, PullToRefresharpWrapper_pullDownTension,
				PullToRefresharpWrapper_pullEnabled, PullToRefresharpWrapper_pullToRefreshText,
				PullToRefresharpWrapper_refreshingText, PullToRefresharpWrapper_releaseToRefreshText,
				PullToRefresharpWrapper_snapbackDuration;
		}
	}
}
