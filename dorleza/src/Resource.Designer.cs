#pragma warning disable 1591

namespace dorleza
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues()
		{
			global::ZXing.Mobile.Resource.Id.contentFrame = global::dorleza.Resource.Id.contentFrame;
			global::ZXing.Mobile.Resource.Layout.zxingscanneractivitylayout = global::dorleza.Resource.Layout.zxingscanneractivitylayout;
			global::ZXing.Mobile.Resource.Layout.zxingscannerfragmentlayout = global::dorleza.Resource.Layout.zxingscannerfragmentlayout;
			global::MWBarcodeScanner.Resource.Drawable.flashbuttonoff = global::dorleza.Resource.Drawable.flashbuttonoff;
			global::MWBarcodeScanner.Resource.Drawable.flashbuttonon = global::dorleza.Resource.Drawable.flashbuttonon;
			global::MWBarcodeScanner.Resource.Drawable.overlay = global::dorleza.Resource.Drawable.overlay;
			global::MWBarcodeScanner.Resource.Id.RelativeLayout1 = global::dorleza.Resource.Id.RelativeLayout1;
			global::MWBarcodeScanner.Resource.Id.flashButton = global::dorleza.Resource.Id.flashButton;
			global::MWBarcodeScanner.Resource.Id.overlayImage = global::dorleza.Resource.Id.overlayImage;
			global::MWBarcodeScanner.Resource.Id.preview_view = global::dorleza.Resource.Id.preview_view;
			global::MWBarcodeScanner.Resource.Layout.scanner = global::dorleza.Resource.Layout.scanner;
			global::MWBarcodeScanner.Resource.String.library_name = global::dorleza.Resource.String.library_name;
			global::FacebookMonoDroid.Resource.String.library_name = global::dorleza.Resource.String.library_name;
			global::SlidingMenuSharp.Resource.Attribute.behindOffset = global::dorleza.Resource.Attribute.behindOffset;
			global::SlidingMenuSharp.Resource.Attribute.behindScrollScale = global::dorleza.Resource.Attribute.behindScrollScale;
			global::SlidingMenuSharp.Resource.Attribute.behindWidth = global::dorleza.Resource.Attribute.behindWidth;
			global::SlidingMenuSharp.Resource.Attribute.fadeDegree = global::dorleza.Resource.Attribute.fadeDegree;
			global::SlidingMenuSharp.Resource.Attribute.fadeEnabled = global::dorleza.Resource.Attribute.fadeEnabled;
			global::SlidingMenuSharp.Resource.Attribute.mode = global::dorleza.Resource.Attribute.mode;
			global::SlidingMenuSharp.Resource.Attribute.selectorDrawable = global::dorleza.Resource.Attribute.selectorDrawable;
			global::SlidingMenuSharp.Resource.Attribute.selectorEnabled = global::dorleza.Resource.Attribute.selectorEnabled;
			global::SlidingMenuSharp.Resource.Attribute.shadowDrawable = global::dorleza.Resource.Attribute.shadowDrawable;
			global::SlidingMenuSharp.Resource.Attribute.shadowWidth = global::dorleza.Resource.Attribute.shadowWidth;
			global::SlidingMenuSharp.Resource.Attribute.touchModeAbove = global::dorleza.Resource.Attribute.touchModeAbove;
			global::SlidingMenuSharp.Resource.Attribute.touchModeBehind = global::dorleza.Resource.Attribute.touchModeBehind;
			global::SlidingMenuSharp.Resource.Attribute.viewAbove = global::dorleza.Resource.Attribute.viewAbove;
			global::SlidingMenuSharp.Resource.Attribute.viewBehind = global::dorleza.Resource.Attribute.viewBehind;
			global::SlidingMenuSharp.Resource.Id.fullscreen = global::dorleza.Resource.Id.fullscreen;
			global::SlidingMenuSharp.Resource.Id.left = global::dorleza.Resource.Id.left;
			global::SlidingMenuSharp.Resource.Id.margin = global::dorleza.Resource.Id.margin;
			global::SlidingMenuSharp.Resource.Id.right = global::dorleza.Resource.Id.right;
			global::SlidingMenuSharp.Resource.Id.selected_view = global::dorleza.Resource.Id.selected_view;
			global::SlidingMenuSharp.Resource.Id.slidingmenumain = global::dorleza.Resource.Id.slidingmenumain;
			global::SlidingMenuSharp.Resource.Layout.slidingmenumain = global::dorleza.Resource.Layout.slidingmenumain;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu = global::dorleza.Resource.Styleable.SlidingMenu;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindOffset = global::dorleza.Resource.Styleable.SlidingMenu_behindOffset;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindScrollScale = global::dorleza.Resource.Styleable.SlidingMenu_behindScrollScale;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_behindWidth = global::dorleza.Resource.Styleable.SlidingMenu_behindWidth;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_fadeDegree = global::dorleza.Resource.Styleable.SlidingMenu_fadeDegree;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_fadeEnabled = global::dorleza.Resource.Styleable.SlidingMenu_fadeEnabled;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_mode = global::dorleza.Resource.Styleable.SlidingMenu_mode;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_selectorDrawable = global::dorleza.Resource.Styleable.SlidingMenu_selectorDrawable;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_selectorEnabled = global::dorleza.Resource.Styleable.SlidingMenu_selectorEnabled;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_shadowDrawable = global::dorleza.Resource.Styleable.SlidingMenu_shadowDrawable;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_shadowWidth = global::dorleza.Resource.Styleable.SlidingMenu_shadowWidth;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_touchModeAbove = global::dorleza.Resource.Styleable.SlidingMenu_touchModeAbove;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_touchModeBehind = global::dorleza.Resource.Styleable.SlidingMenu_touchModeBehind;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_viewAbove = global::dorleza.Resource.Styleable.SlidingMenu_viewAbove;
			global::SlidingMenuSharp.Resource.Styleable.SlidingMenu_viewBehind = global::dorleza.Resource.Styleable.SlidingMenu_viewBehind;
			global::PullToRefresharp.Resource.Attribute.contentViewId = global::dorleza.Resource.Attribute.contentViewId;
			global::PullToRefresharp.Resource.Attribute.fastScrollThumbWidth = global::dorleza.Resource.Attribute.fastScrollThumbWidth;
			global::PullToRefresharp.Resource.Attribute.headerIconDrawable = global::dorleza.Resource.Attribute.headerIconDrawable;
			global::PullToRefresharp.Resource.Attribute.headerId = global::dorleza.Resource.Attribute.headerId;
			global::PullToRefresharp.Resource.Attribute.headerTextColor = global::dorleza.Resource.Attribute.headerTextColor;
			global::PullToRefresharp.Resource.Attribute.ptrHeaderBackground = global::dorleza.Resource.Attribute.ptrHeaderBackground;
			global::PullToRefresharp.Resource.Attribute.pullDownProgressIndicatorId = global::dorleza.Resource.Attribute.pullDownProgressIndicatorId;
			global::PullToRefresharp.Resource.Attribute.pullDownTension = global::dorleza.Resource.Attribute.pullDownTension;
			global::PullToRefresharp.Resource.Attribute.pullEnabled = global::dorleza.Resource.Attribute.pullEnabled;
			global::PullToRefresharp.Resource.Attribute.pullToRefreshText = global::dorleza.Resource.Attribute.pullToRefreshText;
			global::PullToRefresharp.Resource.Attribute.refreshingText = global::dorleza.Resource.Attribute.refreshingText;
			global::PullToRefresharp.Resource.Attribute.releaseToRefreshText = global::dorleza.Resource.Attribute.releaseToRefreshText;
			global::PullToRefresharp.Resource.Attribute.snapbackDuration = global::dorleza.Resource.Attribute.snapbackDuration;
			global::PullToRefresharp.Resource.Color.ptrsharp_sb_gradient_end = global::dorleza.Resource.Color.ptrsharp_sb_gradient_end;
			global::PullToRefresharp.Resource.Color.ptrsharp_sb_gradient_start = global::dorleza.Resource.Color.ptrsharp_sb_gradient_start;
			global::PullToRefresharp.Resource.Color.ptrsharp_sb_header_text = global::dorleza.Resource.Color.ptrsharp_sb_header_text;
			global::PullToRefresharp.Resource.Color.ptrsharp_sb_header_text_shadow = global::dorleza.Resource.Color.ptrsharp_sb_header_text_shadow;
			global::PullToRefresharp.Resource.Dimension.fastscroll_thumb_width = global::dorleza.Resource.Dimension.fastscroll_thumb_width;
			global::PullToRefresharp.Resource.Drawable.progress_medium_holo = global::dorleza.Resource.Drawable.progress_medium_holo;
			global::PullToRefresharp.Resource.Drawable.ptrsharp_serious_business_gradient = global::dorleza.Resource.Drawable.ptrsharp_serious_business_gradient;
			global::PullToRefresharp.Resource.Drawable.serious_business_arrow = global::dorleza.Resource.Drawable.serious_business_arrow;
			global::PullToRefresharp.Resource.Drawable.serious_business_arrow2 = global::dorleza.Resource.Drawable.serious_business_arrow2;
			global::PullToRefresharp.Resource.Drawable.spinner_20_inner_holo = global::dorleza.Resource.Drawable.spinner_20_inner_holo;
			global::PullToRefresharp.Resource.Drawable.spinner_20_outer_holo = global::dorleza.Resource.Drawable.spinner_20_outer_holo;
			global::PullToRefresharp.Resource.Id.header = global::dorleza.Resource.Id.header;
			global::PullToRefresharp.Resource.Id.header_container = global::dorleza.Resource.Id.header_container;
			global::PullToRefresharp.Resource.Id.icon = global::dorleza.Resource.Id.icon;
			global::PullToRefresharp.Resource.Id.pullDownProgressIndicator = global::dorleza.Resource.Id.pullDownProgressIndicator;
			global::PullToRefresharp.Resource.Id.text = global::dorleza.Resource.Id.text;
			global::PullToRefresharp.Resource.Layout.ptrsharp_header = global::dorleza.Resource.Layout.ptrsharp_header;
			global::PullToRefresharp.Resource.String.library_name = global::dorleza.Resource.String.library_name;
			global::PullToRefresharp.Resource.String.ptrsharp_pull_to_refresh = global::dorleza.Resource.String.ptrsharp_pull_to_refresh;
			global::PullToRefresharp.Resource.String.ptrsharp_refreshing = global::dorleza.Resource.String.ptrsharp_refreshing;
			global::PullToRefresharp.Resource.String.ptrsharp_release_to_refresh = global::dorleza.Resource.String.ptrsharp_release_to_refresh;
			global::PullToRefresharp.Resource.Style.HoloProgressMedium = global::dorleza.Resource.Style.HoloProgressMedium;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper = global::dorleza.Resource.Styleable.PullToRefresharpWrapper;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_contentViewId = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_contentViewId;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_fastScrollThumbWidth = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_fastScrollThumbWidth;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_headerIconDrawable = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_headerIconDrawable;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_headerId = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_headerId;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_headerTextColor = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_headerTextColor;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_ptrHeaderBackground = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_ptrHeaderBackground;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_pullDownProgressIndicatorId = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_pullDownProgressIndicatorId;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_pullDownTension = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_pullDownTension;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_pullEnabled = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_pullEnabled;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_pullToRefreshText = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_pullToRefreshText;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_refreshingText = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_refreshingText;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_releaseToRefreshText = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_releaseToRefreshText;
			global::PullToRefresharp.Resource.Styleable.PullToRefresharpWrapper_snapbackDuration = global::dorleza.Resource.Styleable.PullToRefresharpWrapper_snapbackDuration;
		}
		
		public class Animation
		{
			
			// aapt resource value: 0x7f040008
			public const int abc_slide_in_bottom = 2130968584;
			
			// aapt resource value: 0x7f040009
			public const int abc_slide_in_top = 2130968585;
			
			// aapt resource value: 0x7f04000a
			public const int abc_slide_out_bottom = 2130968586;
			
			// aapt resource value: 0x7f04000b
			public const int abc_slide_out_top = 2130968587;
			
			// aapt resource value: 0x7f040000
			public const int accelerate_cubic = 2130968576;
			
			// aapt resource value: 0x7f04000c
			public const int anim_double_flyout = 2130968588;
			
			// aapt resource value: 0x7f04000d
			public const int anim_double_stay = 2130968589;
			
			// aapt resource value: 0x7f04000e
			public const int anim_push_left_in = 2130968590;
			
			// aapt resource value: 0x7f04000f
			public const int anim_push_left_out = 2130968591;
			
			// aapt resource value: 0x7f040001
			public const int close_main = 2130968577;
			
			// aapt resource value: 0x7f040002
			public const int close_next = 2130968578;
			
			// aapt resource value: 0x7f040003
			public const int decelerate_cubic = 2130968579;
			
			// aapt resource value: 0x7f040004
			public const int fade_in = 2130968580;
			
			// aapt resource value: 0x7f040005
			public const int fade_out = 2130968581;
			
			// aapt resource value: 0x7f040010
			public const int hold = 2130968592;
			
			// aapt resource value: 0x7f040006
			public const int open_main = 2130968582;
			
			// aapt resource value: 0x7f040007
			public const int open_next = 2130968583;
			
			// aapt resource value: 0x7f040011
			public const int slide_in = 2130968593;
			
			// aapt resource value: 0x7f040012
			public const int slide_out = 2130968594;
			
			// aapt resource value: 0x7f040013
			public const int slide_out_left = 2130968595;
			
			// aapt resource value: 0x7f040014
			public const int SlideInLeftOffer = 2130968596;
			
			// aapt resource value: 0x7f040015
			public const int SlideInNoneOffer = 2130968597;
			
			// aapt resource value: 0x7f040016
			public const int SlideInRightOffer = 2130968598;
			
			// aapt resource value: 0x7f040017
			public const int SlideOutLeftOffer = 2130968599;
			
			static Animation()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Animation()
			{
			}
		}
		
		public class Array
		{
			
			// aapt resource value: 0x7f0d0001
			public const int cats = 2131558401;
			
			// aapt resource value: 0x7f0d0004
			public const int cats_array = 2131558404;
			
			// aapt resource value: 0x7f0d0002
			public const int cities = 2131558402;
			
			// aapt resource value: 0x7f0d0003
			public const int genders = 2131558403;
			
			// aapt resource value: 0x7f0d0005
			public const int main_categories = 2131558405;
			
			// aapt resource value: 0x7f0d0000
			public const int tabs = 2131558400;
			
			static Array()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Array()
			{
			}
		}
		
		public class Attribute
		{
			
			// aapt resource value: 0x7f010000
			public const int adSize = 2130771968;
			
			// aapt resource value: 0x7f010001
			public const int adUnitId = 2130771969;
			
			// aapt resource value: 0x7f010020
			public const int behindOffset = 2130772000;
			
			// aapt resource value: 0x7f010022
			public const int behindScrollScale = 2130772002;
			
			// aapt resource value: 0x7f010021
			public const int behindWidth = 2130772001;
			
			// aapt resource value: 0x7f010003
			public const int cameraBearing = 2130771971;
			
			// aapt resource value: 0x7f010004
			public const int cameraTargetLat = 2130771972;
			
			// aapt resource value: 0x7f010005
			public const int cameraTargetLng = 2130771973;
			
			// aapt resource value: 0x7f010006
			public const int cameraTilt = 2130771974;
			
			// aapt resource value: 0x7f010007
			public const int cameraZoom = 2130771975;
			
			// aapt resource value: 0x7f010041
			public const int centered = 2130772033;
			
			// aapt resource value: 0x7f010049
			public const int clipPadding = 2130772041;
			
			// aapt resource value: 0x7f010037
			public const int confirm_logout = 2130772023;
			
			// aapt resource value: 0x7f010011
			public const int contentViewId = 2130771985;
			
			// aapt resource value: 0x7f010031
			public const int done_button_background = 2130772017;
			
			// aapt resource value: 0x7f01002f
			public const int done_button_text = 2130772015;
			
			// aapt resource value: 0x7f01002c
			public const int extra_fields = 2130772012;
			
			// aapt resource value: 0x7f010028
			public const int fadeDegree = 2130772008;
			
			// aapt resource value: 0x7f010027
			public const int fadeEnabled = 2130772007;
			
			// aapt resource value: 0x7f01001c
			public const int fastScrollThumbWidth = 2130771996;
			
			// aapt resource value: 0x7f010038
			public const int fetch_user_info = 2130772024;
			
			// aapt resource value: 0x7f010042
			public const int fillColor = 2130772034;
			
			// aapt resource value: 0x7f01004a
			public const int footerColor = 2130772042;
			
			// aapt resource value: 0x7f01004d
			public const int footerIndicatorHeight = 2130772045;
			
			// aapt resource value: 0x7f01004c
			public const int footerIndicatorStyle = 2130772044;
			
			// aapt resource value: 0x7f01004e
			public const int footerIndicatorUnderlinePadding = 2130772046;
			
			// aapt resource value: 0x7f01004b
			public const int footerLineHeight = 2130772043;
			
			// aapt resource value: 0x7f01004f
			public const int footerPadding = 2130772047;
			
			// aapt resource value: 0x7f01001a
			public const int headerIconDrawable = 2130771994;
			
			// aapt resource value: 0x7f010010
			public const int headerId = 2130771984;
			
			// aapt resource value: 0x7f010019
			public const int headerTextColor = 2130771993;
			
			// aapt resource value: 0x7f01003c
			public const int is_cropped = 2130772028;
			
			// aapt resource value: 0x7f010039
			public const int login_text = 2130772025;
			
			// aapt resource value: 0x7f01003a
			public const int logout_text = 2130772026;
			
			// aapt resource value: 0x7f010002
			public const int mapType = 2130771970;
			
			// aapt resource value: 0x7f01001d
			public const int mode = 2130771997;
			
			// aapt resource value: 0x7f010032
			public const int multi_select = 2130772018;
			
			// aapt resource value: 0x7f010044
			public const int orientation = 2130772036;
			
			// aapt resource value: 0x7f010043
			public const int pageColor = 2130772035;
			
			// aapt resource value: 0x7f01003b
			public const int preset_size = 2130772027;
			
			// aapt resource value: 0x7f010018
			public const int ptrHeaderBackground = 2130771992;
			
			// aapt resource value: 0x7f010012
			public const int pullDownProgressIndicatorId = 2130771986;
			
			// aapt resource value: 0x7f010014
			public const int pullDownTension = 2130771988;
			
			// aapt resource value: 0x7f01001b
			public const int pullEnabled = 2130771995;
			
			// aapt resource value: 0x7f010015
			public const int pullToRefreshText = 2130771989;
			
			// aapt resource value: 0x7f010045
			public const int radius = 2130772037;
			
			// aapt resource value: 0x7f010033
			public const int radius_in_meters = 2130772019;
			
			// aapt resource value: 0x7f010017
			public const int refreshingText = 2130771991;
			
			// aapt resource value: 0x7f010016
			public const int releaseToRefreshText = 2130771990;
			
			// aapt resource value: 0x7f010034
			public const int results_limit = 2130772020;
			
			// aapt resource value: 0x7f010035
			public const int search_text = 2130772021;
			
			// aapt resource value: 0x7f010051
			public const int selectedBold = 2130772049;
			
			// aapt resource value: 0x7f010050
			public const int selectedColor = 2130772048;
			
			// aapt resource value: 0x7f01002a
			public const int selectorDrawable = 2130772010;
			
			// aapt resource value: 0x7f010029
			public const int selectorEnabled = 2130772009;
			
			// aapt resource value: 0x7f010025
			public const int shadowDrawable = 2130772005;
			
			// aapt resource value: 0x7f010026
			public const int shadowWidth = 2130772006;
			
			// aapt resource value: 0x7f01002b
			public const int show_pictures = 2130772011;
			
			// aapt resource value: 0x7f010036
			public const int show_search_box = 2130772022;
			
			// aapt resource value: 0x7f01002d
			public const int show_title_bar = 2130772013;
			
			// aapt resource value: 0x7f010046
			public const int snap = 2130772038;
			
			// aapt resource value: 0x7f010013
			public const int snapbackDuration = 2130771987;
			
			// aapt resource value: 0x7f010047
			public const int strokeColor = 2130772039;
			
			// aapt resource value: 0x7f010048
			public const int strokeWidth = 2130772040;
			
			// aapt resource value: 0x7f010052
			public const int textColor = 2130772050;
			
			// aapt resource value: 0x7f010053
			public const int textSize = 2130772051;
			
			// aapt resource value: 0x7f010054
			public const int titlePadding = 2130772052;
			
			// aapt resource value: 0x7f010030
			public const int title_bar_background = 2130772016;
			
			// aapt resource value: 0x7f01002e
			public const int title_text = 2130772014;
			
			// aapt resource value: 0x7f010055
			public const int topPadding = 2130772053;
			
			// aapt resource value: 0x7f010023
			public const int touchModeAbove = 2130772003;
			
			// aapt resource value: 0x7f010024
			public const int touchModeBehind = 2130772004;
			
			// aapt resource value: 0x7f010008
			public const int uiCompass = 2130771976;
			
			// aapt resource value: 0x7f010009
			public const int uiRotateGestures = 2130771977;
			
			// aapt resource value: 0x7f01000a
			public const int uiScrollGestures = 2130771978;
			
			// aapt resource value: 0x7f01000b
			public const int uiTiltGestures = 2130771979;
			
			// aapt resource value: 0x7f01000c
			public const int uiZoomControls = 2130771980;
			
			// aapt resource value: 0x7f01000d
			public const int uiZoomGestures = 2130771981;
			
			// aapt resource value: 0x7f01000e
			public const int useViewLifecycle = 2130771982;
			
			// aapt resource value: 0x7f01001e
			public const int viewAbove = 2130771998;
			
			// aapt resource value: 0x7f01001f
			public const int viewBehind = 2130771999;
			
			// aapt resource value: 0x7f01003d
			public const int vpiCirclePageIndicatorStyle = 2130772029;
			
			// aapt resource value: 0x7f01003f
			public const int vpiTabPageIndicatorStyle = 2130772031;
			
			// aapt resource value: 0x7f010040
			public const int vpiTabTextStyle = 2130772032;
			
			// aapt resource value: 0x7f01003e
			public const int vpiTitlePageIndicatorStyle = 2130772030;
			
			// aapt resource value: 0x7f01000f
			public const int zOrderOnTop = 2130771983;
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public class Boolean
		{
			
			// aapt resource value: 0x7f0c0002
			public const int default_circle_indicator_centered = 2131492866;
			
			// aapt resource value: 0x7f0c0003
			public const int default_circle_indicator_snap = 2131492867;
			
			// aapt resource value: 0x7f0c0004
			public const int default_title_indicator_selected_bold = 2131492868;
			
			// aapt resource value: 0x7f0c0000
			public const int ga_autoActivityTracking = 2131492864;
			
			// aapt resource value: 0x7f0c0001
			public const int ga_reportUncaughtExceptions = 2131492865;
			
			static Boolean()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Boolean()
			{
			}
		}
		
		public class Color
		{
			
			// aapt resource value: 0x7f06001c
			public const int app_bg = 2131099676;
			
			// aapt resource value: 0x7f060018
			public const int dorleza_dark = 2131099672;
			
			// aapt resource value: 0x7f060019
			public const int dorleza_darkest = 2131099673;
			
			// aapt resource value: 0x7f060017
			public const int dorleza_main = 2131099671;
			
			// aapt resource value: 0x7f06001b
			public const int black = 2131099675;
			
			// aapt resource value: 0x7f060010
			public const int com_facebook_blue = 2131099664;
			
			// aapt resource value: 0x7f060014
			public const int com_facebook_loginview_text_color = 2131099668;
			
			// aapt resource value: 0x7f06000e
			public const int com_facebook_picker_search_bar_background = 2131099662;
			
			// aapt resource value: 0x7f06000f
			public const int com_facebook_picker_search_bar_text = 2131099663;
			
			// aapt resource value: 0x7f060012
			public const int com_facebook_usersettingsfragment_connected_shadow_color = 2131099666;
			
			// aapt resource value: 0x7f060011
			public const int com_facebook_usersettingsfragment_connected_text_color = 2131099665;
			
			// aapt resource value: 0x7f060013
			public const int com_facebook_usersettingsfragment_not_connected_text_color = 2131099667;
			
			// aapt resource value: 0x7f060009
			public const int common_action_bar_splitter = 2131099657;
			
			// aapt resource value: 0x7f060000
			public const int common_signin_btn_dark_text_default = 2131099648;
			
			// aapt resource value: 0x7f060002
			public const int common_signin_btn_dark_text_disabled = 2131099650;
			
			// aapt resource value: 0x7f060003
			public const int common_signin_btn_dark_text_focused = 2131099651;
			
			// aapt resource value: 0x7f060001
			public const int common_signin_btn_dark_text_pressed = 2131099649;
			
			// aapt resource value: 0x7f060008
			public const int common_signin_btn_default_background = 2131099656;
			
			// aapt resource value: 0x7f060004
			public const int common_signin_btn_light_text_default = 2131099652;
			
			// aapt resource value: 0x7f060006
			public const int common_signin_btn_light_text_disabled = 2131099654;
			
			// aapt resource value: 0x7f060007
			public const int common_signin_btn_light_text_focused = 2131099655;
			
			// aapt resource value: 0x7f060005
			public const int common_signin_btn_light_text_pressed = 2131099653;
			
			// aapt resource value: 0x7f060032
			public const int common_signin_btn_text_dark = 2131099698;
			
			// aapt resource value: 0x7f060033
			public const int common_signin_btn_text_light = 2131099699;
			
			// aapt resource value: 0x7f06001d
			public const int dark = 2131099677;
			
			// aapt resource value: 0x7f06002c
			public const int default_circle_indicator_fill_color = 2131099692;
			
			// aapt resource value: 0x7f06002d
			public const int default_circle_indicator_page_color = 2131099693;
			
			// aapt resource value: 0x7f06002e
			public const int default_circle_indicator_stroke_color = 2131099694;
			
			// aapt resource value: 0x7f06002f
			public const int default_title_indicator_footer_color = 2131099695;
			
			// aapt resource value: 0x7f060030
			public const int default_title_indicator_selected_color = 2131099696;
			
			// aapt resource value: 0x7f060031
			public const int default_title_indicator_text_color = 2131099697;
			
			// aapt resource value: 0x7f06001e
			public const int mint = 2131099678;
			
			// aapt resource value: 0x7f06001f
			public const int mint_dark = 2131099679;
			
			// aapt resource value: 0x7f060020
			public const int mint_darkest = 2131099680;
			
			// aapt resource value: 0x7f060016
			public const int pressed = 2131099670;
			
			// aapt resource value: 0x7f060015
			public const int pressed_dorleza = 2131099669;
			
			// aapt resource value: 0x7f060021
			public const int promo_1 = 2131099681;
			
			// aapt resource value: 0x7f060022
			public const int promo_2 = 2131099682;
			
			// aapt resource value: 0x7f060023
			public const int promo_3 = 2131099683;
			
			// aapt resource value: 0x7f06000b
			public const int ptrsharp_sb_gradient_end = 2131099659;
			
			// aapt resource value: 0x7f06000a
			public const int ptrsharp_sb_gradient_start = 2131099658;
			
			// aapt resource value: 0x7f06000c
			public const int ptrsharp_sb_header_text = 2131099660;
			
			// aapt resource value: 0x7f06000d
			public const int ptrsharp_sb_header_text_shadow = 2131099661;
			
			// aapt resource value: 0x7f060024
			public const int vpi__background_holo_dark = 2131099684;
			
			// aapt resource value: 0x7f060025
			public const int vpi__background_holo_light = 2131099685;
			
			// aapt resource value: 0x7f060028
			public const int vpi__bright_foreground_disabled_holo_dark = 2131099688;
			
			// aapt resource value: 0x7f060029
			public const int vpi__bright_foreground_disabled_holo_light = 2131099689;
			
			// aapt resource value: 0x7f060026
			public const int vpi__bright_foreground_holo_dark = 2131099686;
			
			// aapt resource value: 0x7f060027
			public const int vpi__bright_foreground_holo_light = 2131099687;
			
			// aapt resource value: 0x7f06002a
			public const int vpi__bright_foreground_inverse_holo_dark = 2131099690;
			
			// aapt resource value: 0x7f06002b
			public const int vpi__bright_foreground_inverse_holo_light = 2131099691;
			
			// aapt resource value: 0x7f060034
			public const int vpi__dark_theme = 2131099700;
			
			// aapt resource value: 0x7f060035
			public const int vpi__light_theme = 2131099701;
			
			// aapt resource value: 0x7f06001a
			public const int white = 2131099674;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public class Dimension
		{
			
			// aapt resource value: 0x7f0b001c
			public const int actionbar_home_width = 2131427356;
			
			// aapt resource value: 0x7f0b0009
			public const int com_facebook_loginview_compound_drawable_padding = 2131427337;
			
			// aapt resource value: 0x7f0b0008
			public const int com_facebook_loginview_padding_bottom = 2131427336;
			
			// aapt resource value: 0x7f0b0005
			public const int com_facebook_loginview_padding_left = 2131427333;
			
			// aapt resource value: 0x7f0b0006
			public const int com_facebook_loginview_padding_right = 2131427334;
			
			// aapt resource value: 0x7f0b0007
			public const int com_facebook_loginview_padding_top = 2131427335;
			
			// aapt resource value: 0x7f0b000a
			public const int com_facebook_loginview_text_size = 2131427338;
			
			// aapt resource value: 0x7f0b0002
			public const int com_facebook_picker_divider_width = 2131427330;
			
			// aapt resource value: 0x7f0b0001
			public const int com_facebook_picker_place_image_size = 2131427329;
			
			// aapt resource value: 0x7f0b000d
			public const int com_facebook_profilepictureview_preset_size_large = 2131427341;
			
			// aapt resource value: 0x7f0b000c
			public const int com_facebook_profilepictureview_preset_size_normal = 2131427340;
			
			// aapt resource value: 0x7f0b000b
			public const int com_facebook_profilepictureview_preset_size_small = 2131427339;
			
			// aapt resource value: 0x7f0b000e
			public const int com_facebook_tooltip_horizontal_padding = 2131427342;
			
			// aapt resource value: 0x7f0b0004
			public const int com_facebook_usersettingsfragment_profile_picture_height = 2131427332;
			
			// aapt resource value: 0x7f0b0003
			public const int com_facebook_usersettingsfragment_profile_picture_width = 2131427331;
			
			// aapt resource value: 0x7f0b000f
			public const int default_circle_indicator_radius = 2131427343;
			
			// aapt resource value: 0x7f0b0010
			public const int default_circle_indicator_stroke_width = 2131427344;
			
			// aapt resource value: 0x7f0b0011
			public const int default_title_indicator_clip_padding = 2131427345;
			
			// aapt resource value: 0x7f0b0013
			public const int default_title_indicator_footer_indicator_height = 2131427347;
			
			// aapt resource value: 0x7f0b0014
			public const int default_title_indicator_footer_indicator_underline_padding = 2131427348;
			
			// aapt resource value: 0x7f0b0012
			public const int default_title_indicator_footer_line_height = 2131427346;
			
			// aapt resource value: 0x7f0b0015
			public const int default_title_indicator_footer_padding = 2131427349;
			
			// aapt resource value: 0x7f0b0016
			public const int default_title_indicator_text_size = 2131427350;
			
			// aapt resource value: 0x7f0b0017
			public const int default_title_indicator_title_padding = 2131427351;
			
			// aapt resource value: 0x7f0b0018
			public const int default_title_indicator_top_padding = 2131427352;
			
			// aapt resource value: 0x7f0b0000
			public const int fastscroll_thumb_width = 2131427328;
			
			// aapt resource value: 0x7f0b001a
			public const int list_padding = 2131427354;
			
			// aapt resource value: 0x7f0b001b
			public const int shadow_width = 2131427355;
			
			// aapt resource value: 0x7f0b0019
			public const int slidingmenu_offset = 2131427353;
			
			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public const int ab_background_textured_dorleza = 2130837504;
			
			// aapt resource value: 0x7f020001
			public const int ab_bottom_solid_dorleza = 2130837505;
			
			// aapt resource value: 0x7f020002
			public const int ab_solid_dorleza = 2130837506;
			
			// aapt resource value: 0x7f020003
			public const int ab_stacked_solid_dorleza = 2130837507;
			
			// aapt resource value: 0x7f020004
			public const int ab_texture_tile_dorleza = 2130837508;
			
			// aapt resource value: 0x7f020005
			public const int ab_transparent_dorleza = 2130837509;
			
			// aapt resource value: 0x7f020006
			public const int arrow_down_bt = 2130837510;
			
			// aapt resource value: 0x7f020007
			public const int arrow_down_bt2 = 2130837511;
			
			// aapt resource value: 0x7f020008
			public const int bg_percent = 2130837512;
			
			// aapt resource value: 0x7f020009
			public const int bgHelp = 2130837513;
			
			// aapt resource value: 0x7f02000a
			public const int bt_login = 2130837514;
			
			// aapt resource value: 0x7f02000b
			public const int bt_login2 = 2130837515;
			
			// aapt resource value: 0x7f02000c
			public const int bt_login_selector = 2130837516;
			
			// aapt resource value: 0x7f02000d
			public const int bt_mint = 2130837517;
			
			// aapt resource value: 0x7f02000e
			public const int bt_mint2 = 2130837518;
			
			// aapt resource value: 0x7f02000f
			public const int bt_mint_selector = 2130837519;
			
			// aapt resource value: 0x7f020010
			public const int btn_cab_done_dorleza = 2130837520;
			
			// aapt resource value: 0x7f020011
			public const int btn_cab_done_default_dorleza = 2130837521;
			
			// aapt resource value: 0x7f020012
			public const int btn_cab_done_focused_dorleza = 2130837522;
			
			// aapt resource value: 0x7f020013
			public const int btn_cab_done_pressed_dorleza = 2130837523;
			
			// aapt resource value: 0x7f020014
			public const int bubble_blue = 2130837524;
			
			// aapt resource value: 0x7f020015
			public const int bubble_green = 2130837525;
			
			// aapt resource value: 0x7f020016
			public const int bubble_orange = 2130837526;
			
			// aapt resource value: 0x7f020017
			public const int bubble_purple = 2130837527;
			
			// aapt resource value: 0x7f020018
			public const int bubble_red = 2130837528;
			
			// aapt resource value: 0x7f020019
			public const int bubble_white = 2130837529;
			
			// aapt resource value: 0x7f02001a
			public const int button_bg = 2130837530;
			
			// aapt resource value: 0x7f02001b
			public const int cab_background_bottom_dorleza = 2130837531;
			
			// aapt resource value: 0x7f02001c
			public const int cab_background_top_dorleza = 2130837532;
			
			// aapt resource value: 0x7f02001d
			public const int circle_bg_transparent = 2130837533;
			
			// aapt resource value: 0x7f02001e
			public const int circle_promo_percent_bg = 2130837534;
			
			// aapt resource value: 0x7f02001f
			public const int com_facebook_button_blue = 2130837535;
			
			// aapt resource value: 0x7f020020
			public const int com_facebook_button_blue_focused = 2130837536;
			
			// aapt resource value: 0x7f020021
			public const int com_facebook_button_blue_normal = 2130837537;
			
			// aapt resource value: 0x7f020022
			public const int com_facebook_button_blue_pressed = 2130837538;
			
			// aapt resource value: 0x7f020023
			public const int com_facebook_button_check = 2130837539;
			
			// aapt resource value: 0x7f020024
			public const int com_facebook_button_check_off = 2130837540;
			
			// aapt resource value: 0x7f020025
			public const int com_facebook_button_check_on = 2130837541;
			
			// aapt resource value: 0x7f020026
			public const int com_facebook_button_grey_focused = 2130837542;
			
			// aapt resource value: 0x7f020027
			public const int com_facebook_button_grey_normal = 2130837543;
			
			// aapt resource value: 0x7f020028
			public const int com_facebook_button_grey_pressed = 2130837544;
			
			// aapt resource value: 0x7f020029
			public const int com_facebook_close = 2130837545;
			
			// aapt resource value: 0x7f02002a
			public const int com_facebook_inverse_icon = 2130837546;
			
			// aapt resource value: 0x7f02002b
			public const int com_facebook_list_divider = 2130837547;
			
			// aapt resource value: 0x7f02002c
			public const int com_facebook_list_section_header_background = 2130837548;
			
			// aapt resource value: 0x7f02002d
			public const int com_facebook_loginbutton_silver = 2130837549;
			
			// aapt resource value: 0x7f02002e
			public const int com_facebook_logo = 2130837550;
			
			// aapt resource value: 0x7f0200c7
			public const int com_facebook_picker_default_separator_color = 2130837703;
			
			// aapt resource value: 0x7f02002f
			public const int com_facebook_picker_item_background = 2130837551;
			
			// aapt resource value: 0x7f020030
			public const int com_facebook_picker_list_focused = 2130837552;
			
			// aapt resource value: 0x7f020031
			public const int com_facebook_picker_list_longpressed = 2130837553;
			
			// aapt resource value: 0x7f020032
			public const int com_facebook_picker_list_pressed = 2130837554;
			
			// aapt resource value: 0x7f020033
			public const int com_facebook_picker_list_selector = 2130837555;
			
			// aapt resource value: 0x7f020034
			public const int com_facebook_picker_list_selector_background_transition = 2130837556;
			
			// aapt resource value: 0x7f020035
			public const int com_facebook_picker_list_selector_disabled = 2130837557;
			
			// aapt resource value: 0x7f020036
			public const int com_facebook_picker_magnifier = 2130837558;
			
			// aapt resource value: 0x7f020037
			public const int com_facebook_picker_top_button = 2130837559;
			
			// aapt resource value: 0x7f020038
			public const int com_facebook_place_default_icon = 2130837560;
			
			// aapt resource value: 0x7f020039
			public const int com_facebook_profile_default_icon = 2130837561;
			
			// aapt resource value: 0x7f02003a
			public const int com_facebook_profile_picture_blank_portrait = 2130837562;
			
			// aapt resource value: 0x7f02003b
			public const int com_facebook_profile_picture_blank_square = 2130837563;
			
			// aapt resource value: 0x7f02003c
			public const int com_facebook_tooltip_black_background = 2130837564;
			
			// aapt resource value: 0x7f02003d
			public const int com_facebook_tooltip_black_bottomnub = 2130837565;
			
			// aapt resource value: 0x7f02003e
			public const int com_facebook_tooltip_black_topnub = 2130837566;
			
			// aapt resource value: 0x7f02003f
			public const int com_facebook_tooltip_black_xout = 2130837567;
			
			// aapt resource value: 0x7f020040
			public const int com_facebook_tooltip_blue_background = 2130837568;
			
			// aapt resource value: 0x7f020041
			public const int com_facebook_tooltip_blue_bottomnub = 2130837569;
			
			// aapt resource value: 0x7f020042
			public const int com_facebook_tooltip_blue_topnub = 2130837570;
			
			// aapt resource value: 0x7f020043
			public const int com_facebook_tooltip_blue_xout = 2130837571;
			
			// aapt resource value: 0x7f020044
			public const int com_facebook_top_background = 2130837572;
			
			// aapt resource value: 0x7f020045
			public const int com_facebook_top_button = 2130837573;
			
			// aapt resource value: 0x7f020046
			public const int com_facebook_usersettingsfragment_background_gradient = 2130837574;
			
			// aapt resource value: 0x7f020047
			public const int common_signin_btn_icon_dark = 2130837575;
			
			// aapt resource value: 0x7f020048
			public const int common_signin_btn_icon_disabled_dark = 2130837576;
			
			// aapt resource value: 0x7f020049
			public const int common_signin_btn_icon_disabled_focus_dark = 2130837577;
			
			// aapt resource value: 0x7f02004a
			public const int common_signin_btn_icon_disabled_focus_light = 2130837578;
			
			// aapt resource value: 0x7f02004b
			public const int common_signin_btn_icon_disabled_light = 2130837579;
			
			// aapt resource value: 0x7f02004c
			public const int common_signin_btn_icon_focus_dark = 2130837580;
			
			// aapt resource value: 0x7f02004d
			public const int common_signin_btn_icon_focus_light = 2130837581;
			
			// aapt resource value: 0x7f02004e
			public const int common_signin_btn_icon_light = 2130837582;
			
			// aapt resource value: 0x7f02004f
			public const int common_signin_btn_icon_normal_dark = 2130837583;
			
			// aapt resource value: 0x7f020050
			public const int common_signin_btn_icon_normal_light = 2130837584;
			
			// aapt resource value: 0x7f020051
			public const int common_signin_btn_icon_pressed_dark = 2130837585;
			
			// aapt resource value: 0x7f020052
			public const int common_signin_btn_icon_pressed_light = 2130837586;
			
			// aapt resource value: 0x7f020053
			public const int common_signin_btn_text_dark = 2130837587;
			
			// aapt resource value: 0x7f020054
			public const int common_signin_btn_text_disabled_dark = 2130837588;
			
			// aapt resource value: 0x7f020055
			public const int common_signin_btn_text_disabled_focus_dark = 2130837589;
			
			// aapt resource value: 0x7f020056
			public const int common_signin_btn_text_disabled_focus_light = 2130837590;
			
			// aapt resource value: 0x7f020057
			public const int common_signin_btn_text_disabled_light = 2130837591;
			
			// aapt resource value: 0x7f020058
			public const int common_signin_btn_text_focus_dark = 2130837592;
			
			// aapt resource value: 0x7f020059
			public const int common_signin_btn_text_focus_light = 2130837593;
			
			// aapt resource value: 0x7f02005a
			public const int common_signin_btn_text_light = 2130837594;
			
			// aapt resource value: 0x7f02005b
			public const int common_signin_btn_text_normal_dark = 2130837595;
			
			// aapt resource value: 0x7f02005c
			public const int common_signin_btn_text_normal_light = 2130837596;
			
			// aapt resource value: 0x7f02005d
			public const int common_signin_btn_text_pressed_dark = 2130837597;
			
			// aapt resource value: 0x7f02005e
			public const int common_signin_btn_text_pressed_light = 2130837598;
			
			// aapt resource value: 0x7f02005f
			public const int compass_arrow = 2130837599;
			
			// aapt resource value: 0x7f020060
			public const int custom_progress = 2130837600;
			
			// aapt resource value: 0x7f020061
			public const int custom_tab_indicator = 2130837601;
			
			// aapt resource value: 0x7f020062
			public const int custom_tab_indicator_focused = 2130837602;
			
			// aapt resource value: 0x7f020063
			public const int custom_tab_indicator_selected = 2130837603;
			
			// aapt resource value: 0x7f020064
			public const int custom_tab_indicator_selected_focused = 2130837604;
			
			// aapt resource value: 0x7f020065
			public const int custom_tab_indicator_selected_pressed = 2130837605;
			
			// aapt resource value: 0x7f020066
			public const int custom_tab_indicator_unselected = 2130837606;
			
			// aapt resource value: 0x7f020067
			public const int custom_tab_indicator_unselected_focused = 2130837607;
			
			// aapt resource value: 0x7f020068
			public const int custom_tab_indicator_unselected_pressed = 2130837608;
			
			// aapt resource value: 0x7f020069
			public const int dashed_line = 2130837609;
			
			// aapt resource value: 0x7f02006a
			public const int fb_bt = 2130837610;
			
			// aapt resource value: 0x7f02006b
			public const int fb_bt2 = 2130837611;
			
			// aapt resource value: 0x7f02006c
			public const int fb_button_selector = 2130837612;
			
			// aapt resource value: 0x7f02006d
			public const int fbnew = 2130837613;
			
			// aapt resource value: 0x7f02006e
			public const int fbnew2 = 2130837614;
			
			// aapt resource value: 0x7f02006f
			public const int flashbuttonoff = 2130837615;
			
			// aapt resource value: 0x7f020070
			public const int flashbuttonon = 2130837616;
			
			// aapt resource value: 0x7f020071
			public const int help1 = 2130837617;
			
			// aapt resource value: 0x7f0200c8
			public const int help_1 = 2130837704;
			
			// aapt resource value: 0x7f0200c9
			public const int help_2 = 2130837705;
			
			// aapt resource value: 0x7f0200ca
			public const int help_3 = 2130837706;
			
			// aapt resource value: 0x7f020072
			public const int horizontal_progress = 2130837618;
			
			// aapt resource value: 0x7f020073
			public const int ic_avatar = 2130837619;
			
			// aapt resource value: 0x7f0200cb
			public const int ic_btn_voice_search_holo_dark = 2130837707;
			
			// aapt resource value: 0x7f020074
			public const int ic_compass = 2130837620;
			
			// aapt resource value: 0x7f020075
			public const int ic_fav_off = 2130837621;
			
			// aapt resource value: 0x7f020076
			public const int ic_fav_on = 2130837622;
			
			// aapt resource value: 0x7f020077
			public const int ic_favorites_light = 2130837623;
			
			// aapt resource value: 0x7f020078
			public const int ic_help_light = 2130837624;
			
			// aapt resource value: 0x7f020079
			public const int ic_history_light = 2130837625;
			
			// aapt resource value: 0x7f02007a
			public const int ic_map = 2130837626;
			
			// aapt resource value: 0x7f02007b
			public const int ic_menu_share = 2130837627;
			
			// aapt resource value: 0x7f02007c
			public const int ic_phone = 2130837628;
			
			// aapt resource value: 0x7f02007d
			public const int ic_plusone_medium_off_client = 2130837629;
			
			// aapt resource value: 0x7f02007e
			public const int ic_plusone_small_off_client = 2130837630;
			
			// aapt resource value: 0x7f02007f
			public const int ic_plusone_standard_off_client = 2130837631;
			
			// aapt resource value: 0x7f020080
			public const int ic_plusone_tall_off_client = 2130837632;
			
			// aapt resource value: 0x7f020081
			public const int ic_points_light = 2130837633;
			
			// aapt resource value: 0x7f020082
			public const int ic_profile_light = 2130837634;
			
			// aapt resource value: 0x7f020083
			public const int ic_search = 2130837635;
			
			// aapt resource value: 0x7f020084
			public const int ic_settings_light = 2130837636;
			
			// aapt resource value: 0x7f020085
			public const int Icon = 2130837637;
			
			// aapt resource value: 0x7f020086
			public const int indicator = 2130837638;
			
			// aapt resource value: 0x7f020087
			public const int info_window_baloon = 2130837639;
			
			// aapt resource value: 0x7f020088
			public const int info_window_bg = 2130837640;
			
			// aapt resource value: 0x7f020089
			public const int list_focused_dorleza = 2130837641;
			
			// aapt resource value: 0x7f02008a
			public const int ListItemBG = 2130837642;
			
			// aapt resource value: 0x7f02008b
			public const int ListItemBGTransparent = 2130837643;
			
			// aapt resource value: 0x7f02008c
			public const int login_bg3 = 2130837644;
			
			// aapt resource value: 0x7f02008d
			public const int logo = 2130837645;
			
			// aapt resource value: 0x7f02008e
			public const int logo2 = 2130837646;
			
			// aapt resource value: 0x7f02008f
			public const int mappoint = 2130837647;
			
			// aapt resource value: 0x7f020090
			public const int menu_dropdown_dark_panel_dorleza = 2130837648;
			
			// aapt resource value: 0x7f020091
			public const int menu_dropdown_panel_dorleza = 2130837649;
			
			// aapt resource value: 0x7f0200cc
			public const int menu_icon_account = 2130837708;
			
			// aapt resource value: 0x7f0200cd
			public const int menu_icon_clock = 2130837709;
			
			// aapt resource value: 0x7f0200ce
			public const int menu_icon_like = 2130837710;
			
			// aapt resource value: 0x7f0200cf
			public const int menu_icon_list = 2130837711;
			
			// aapt resource value: 0x7f0200d0
			public const int menu_icon_places = 2130837712;
			
			// aapt resource value: 0x7f0200d1
			public const int menu_icon_settings = 2130837713;
			
			// aapt resource value: 0x7f020092
			public const int mint_action_bar = 2130837650;
			
			// aapt resource value: 0x7f020093
			public const int new_indicator = 2130837651;
			
			// aapt resource value: 0x7f020094
			public const int notifbig = 2130837652;
			
			// aapt resource value: 0x7f020095
			public const int offer_button_selector = 2130837653;
			
			// aapt resource value: 0x7f020096
			public const int overlay = 2130837654;
			
			// aapt resource value: 0x7f020097
			public const int pinsmall = 2130837655;
			
			// aapt resource value: 0x7f020098
			public const int poig = 2130837656;
			
			// aapt resource value: 0x7f020099
			public const int pressed_background_dorleza = 2130837657;
			
			// aapt resource value: 0x7f02009a
			public const int progress_bg_dorleza = 2130837658;
			
			// aapt resource value: 0x7f02009b
			public const int progress_horizontal_dorleza = 2130837659;
			
			// aapt resource value: 0x7f02009c
			public const int progress_medium_holo = 2130837660;
			
			// aapt resource value: 0x7f02009d
			public const int progress_primary_dorleza = 2130837661;
			
			// aapt resource value: 0x7f02009e
			public const int progress_secondary_dorleza = 2130837662;
			
			// aapt resource value: 0x7f02009f
			public const int ptrsharp_serious_business_gradient = 2130837663;
			
			// aapt resource value: 0x7f0200d2
			public const int push_icon = 2130837714;
			
			// aapt resource value: 0x7f0200a0
			public const int sale = 2130837664;
			
			// aapt resource value: 0x7f0200a1
			public const int selectable_background_dorleza = 2130837665;
			
			// aapt resource value: 0x7f0200a2
			public const int SelectCitySelector = 2130837666;
			
			// aapt resource value: 0x7f0200a3
			public const int SelectCityTextSelector = 2130837667;
			
			// aapt resource value: 0x7f0200a4
			public const int serious_business_arrow = 2130837668;
			
			// aapt resource value: 0x7f0200a5
			public const int serious_business_arrow2 = 2130837669;
			
			// aapt resource value: 0x7f0200a6
			public const int shadow = 2130837670;
			
			// aapt resource value: 0x7f0200a7
			public const int spinner_20_inner_holo = 2130837671;
			
			// aapt resource value: 0x7f0200a8
			public const int spinner_20_inner_holo2 = 2130837672;
			
			// aapt resource value: 0x7f0200a9
			public const int spinner_20_outer_holo = 2130837673;
			
			// aapt resource value: 0x7f0200aa
			public const int spinner_20_outer_holo2 = 2130837674;
			
			// aapt resource value: 0x7f0200ab
			public const int spinner_ab_default_dorleza = 2130837675;
			
			// aapt resource value: 0x7f0200ac
			public const int spinner_ab_disabled_dorleza = 2130837676;
			
			// aapt resource value: 0x7f0200ad
			public const int spinner_ab_focused_dorleza = 2130837677;
			
			// aapt resource value: 0x7f0200ae
			public const int spinner_ab_pressed_dorleza = 2130837678;
			
			// aapt resource value: 0x7f0200af
			public const int spinner_background_ab_dorleza = 2130837679;
			
			// aapt resource value: 0x7f0200b0
			public const int spinner_bg_selectable = 2130837680;
			
			// aapt resource value: 0x7f0200b1
			public const int splash = 2130837681;
			
			// aapt resource value: 0x7f0200b2
			public const int splash2 = 2130837682;
			
			// aapt resource value: 0x7f0200b3
			public const int tab_indicator_ab_dorleza = 2130837683;
			
			// aapt resource value: 0x7f0200b4
			public const int tab_selected_dorleza = 2130837684;
			
			// aapt resource value: 0x7f0200b5
			public const int tab_selected_focused_dorleza = 2130837685;
			
			// aapt resource value: 0x7f0200b6
			public const int tab_selected_pressed_dorleza = 2130837686;
			
			// aapt resource value: 0x7f0200b7
			public const int tab_unselected_dorleza = 2130837687;
			
			// aapt resource value: 0x7f0200b8
			public const int tab_unselected_focused_dorleza = 2130837688;
			
			// aapt resource value: 0x7f0200b9
			public const int tab_unselected_pressed_dorleza = 2130837689;
			
			// aapt resource value: 0x7f0200ba
			public const int tag = 2130837690;
			
			// aapt resource value: 0x7f0200bb
			public const int textViewLogin = 2130837691;
			
			// aapt resource value: 0x7f0200bc
			public const int toast_bg = 2130837692;
			
			// aapt resource value: 0x7f0200bd
			public const int tutorial_1 = 2130837693;
			
			// aapt resource value: 0x7f0200be
			public const int tutorial_2 = 2130837694;
			
			// aapt resource value: 0x7f0200bf
			public const int tutorial_3 = 2130837695;
			
			// aapt resource value: 0x7f0200c0
			public const int vpi__tab_indicator = 2130837696;
			
			// aapt resource value: 0x7f0200c1
			public const int vpi__tab_selected_focused_holo = 2130837697;
			
			// aapt resource value: 0x7f0200c2
			public const int vpi__tab_selected_holo = 2130837698;
			
			// aapt resource value: 0x7f0200c3
			public const int vpi__tab_selected_pressed_holo = 2130837699;
			
			// aapt resource value: 0x7f0200c4
			public const int vpi__tab_unselected_focused_holo = 2130837700;
			
			// aapt resource value: 0x7f0200c5
			public const int vpi__tab_unselected_holo = 2130837701;
			
			// aapt resource value: 0x7f0200c6
			public const int vpi__tab_unselected_pressed_holo = 2130837702;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public class Id
		{
			
			// aapt resource value: 0x7f0700c9
			public const int autocomplete = 2131165385;
			
			// aapt resource value: 0x7f0700ca
			public const int avatar = 2131165386;
			
			// aapt resource value: 0x7f0700cb
			public const int bcr_value = 2131165387;
			
			// aapt resource value: 0x7f0700cc
			public const int btAnonymous = 2131165388;
			
			// aapt resource value: 0x7f0700cd
			public const int btLeft = 2131165389;
			
			// aapt resource value: 0x7f0700ce
			public const int btLogIn = 2131165390;
			
			// aapt resource value: 0x7f0700cf
			public const int btNegativeDialog = 2131165391;
			
			// aapt resource value: 0x7f0700d0
			public const int btnOK = 2131165392;
			
			// aapt resource value: 0x7f0700d1
			public const int btOk = 2131165393;
			
			// aapt resource value: 0x7f0700d2
			public const int btPositiveDialog = 2131165394;
			
			// aapt resource value: 0x7f0700d3
			public const int btRight = 2131165395;
			
			// aapt resource value: 0x7f0700d4
			public const int buttonFacebook = 2131165396;
			
			// aapt resource value: 0x7f0700d5
			public const int buttonLogin = 2131165397;
			
			// aapt resource value: 0x7f0700d6
			public const int buttonRegister = 2131165398;
			
			// aapt resource value: 0x7f0700d7
			public const int buttonRegisterSend = 2131165399;
			
			// aapt resource value: 0x7f0700d8
			public const int caption = 2131165400;
			
			// aapt resource value: 0x7f0700d9
			public const int cityitem_katowice = 2131165401;
			
			// aapt resource value: 0x7f0700da
			public const int cityitem_krakow = 2131165402;
			
			// aapt resource value: 0x7f0700db
			public const int cityitem_lublin = 2131165403;
			
			// aapt resource value: 0x7f0700dc
			public const int cityitem_poznan = 2131165404;
			
			// aapt resource value: 0x7f0700dd
			public const int cityitem_warszawa = 2131165405;
			
			// aapt resource value: 0x7f0700de
			public const int cityitem_wroclaw = 2131165406;
			
			// aapt resource value: 0x7f0700df
			public const int editTextEmail = 2131165407;
			
			// aapt resource value: 0x7f0700e0
			public const int editTextLogin = 2131165408;
			
			// aapt resource value: 0x7f0700e1
			public const int editTextName = 2131165409;
			
			// aapt resource value: 0x7f0700e2
			public const int editTextPassword = 2131165410;
			
			// aapt resource value: 0x7f0700e3
			public const int editTextPasswordRegister = 2131165411;
			
			// aapt resource value: 0x7f0700e4
			public const int galleryPager = 2131165412;
			
			// aapt resource value: 0x7f0700e5
			public const int HomePager = 2131165413;
			
			// aapt resource value: 0x7f0700e6
			public const int HomePagerIndicator = 2131165414;
			
			// aapt resource value: 0x7f0700e7
			public const int image = 2131165415;
			
			// aapt resource value: 0x7f0700e8
			public const int imageView = 2131165416;
			
			// aapt resource value: 0x7f0700e9
			public const int ImageView1 = 2131165417;
			
			// aapt resource value: 0x7f0700ea
			public const int img = 2131165418;
			
			// aapt resource value: 0x7f0700eb
			public const int imgViewImage2 = 2131165419;
			
			// aapt resource value: 0x7f0700ec
			public const int loader = 2131165420;
			
			// aapt resource value: 0x7f0700ed
			public const int m_share = 2131165421;
			
			// aapt resource value: 0x7f0700ee
			public const int menuLayout = 2131165422;
			
			// aapt resource value: 0x7f0700ef
			public const int no_history = 2131165423;
			
			// aapt resource value: 0x7f0700f0
			public const int offer_fav_off = 2131165424;
			
			// aapt resource value: 0x7f0700f1
			public const int offer_fav_on = 2131165425;
			
			// aapt resource value: 0x7f0700f2
			public const int offer_navigate = 2131165426;
			
			// aapt resource value: 0x7f0700f3
			public const int progress = 2131165427;
			
			// aapt resource value: 0x7f0700a1
			public const int RelativeLayout1 = 2131165345;
			
			// aapt resource value: 0x7f07008f
			public const int azimuth = 2131165327;
			
			// aapt resource value: 0x7f07007e
			public const int badge = 2131165310;
			
			// aapt resource value: 0x7f070014
			public const int btBillScanQR = 2131165204;
			
			// aapt resource value: 0x7f07002f
			public const int btClearCache = 2131165231;
			
			// aapt resource value: 0x7f070059
			public const int btClose = 2131165273;
			
			// aapt resource value: 0x7f07005b
			public const int btCloseDialog = 2131165275;
			
			// aapt resource value: 0x7f070022
			public const int btFacebook = 2131165218;
			
			// aapt resource value: 0x7f070078
			public const int btGetOffer = 2131165304;
			
			// aapt resource value: 0x7f070020
			public const int btLogin = 2131165216;
			
			// aapt resource value: 0x7f07002d
			public const int btLogout = 2131165229;
			
			// aapt resource value: 0x7f070023
			public const int btRegister = 2131165219;
			
			// aapt resource value: 0x7f07005a
			public const int btRetry = 2131165274;
			
			// aapt resource value: 0x7f070028
			public const int btScan = 2131165224;
			
			// aapt resource value: 0x7f07007b
			public const int btSelectCity = 2131165307;
			
			// aapt resource value: 0x7f07008e
			public const int btSkip = 2131165326;
			
			// aapt resource value: 0x7f07004a
			public const int com_facebook_body_frame = 2131165258;
			
			// aapt resource value: 0x7f07004c
			public const int com_facebook_button_xout = 2131165260;
			
			// aapt resource value: 0x7f07003a
			public const int com_facebook_login_activity_progress_bar = 2131165242;
			
			// aapt resource value: 0x7f070039
			public const int com_facebook_picker_activity_circle = 2131165241;
			
			// aapt resource value: 0x7f07003c
			public const int com_facebook_picker_checkbox = 2131165244;
			
			// aapt resource value: 0x7f070040
			public const int com_facebook_picker_checkbox_stub = 2131165248;
			
			// aapt resource value: 0x7f070044
			public const int com_facebook_picker_divider = 2131165252;
			
			// aapt resource value: 0x7f070043
			public const int com_facebook_picker_done_button = 2131165251;
			
			// aapt resource value: 0x7f07003d
			public const int com_facebook_picker_image = 2131165245;
			
			// aapt resource value: 0x7f070041
			public const int com_facebook_picker_list_section_header = 2131165249;
			
			// aapt resource value: 0x7f070038
			public const int com_facebook_picker_list_view = 2131165240;
			
			// aapt resource value: 0x7f07003e
			public const int com_facebook_picker_profile_pic_stub = 2131165246;
			
			// aapt resource value: 0x7f07003b
			public const int com_facebook_picker_row_activity_circle = 2131165243;
			
			// aapt resource value: 0x7f070049
			public const int com_facebook_picker_search_text = 2131165257;
			
			// aapt resource value: 0x7f07003f
			public const int com_facebook_picker_title = 2131165247;
			
			// aapt resource value: 0x7f070046
			public const int com_facebook_picker_title_bar = 2131165254;
			
			// aapt resource value: 0x7f070045
			public const int com_facebook_picker_title_bar_stub = 2131165253;
			
			// aapt resource value: 0x7f070042
			public const int com_facebook_picker_top_bar = 2131165250;
			
			// aapt resource value: 0x7f070048
			public const int com_facebook_search_bar_view = 2131165256;
			
			// aapt resource value: 0x7f07004e
			public const int com_facebook_tooltip_bubble_view_bottom_pointer = 2131165262;
			
			// aapt resource value: 0x7f07004d
			public const int com_facebook_tooltip_bubble_view_text_body = 2131165261;
			
			// aapt resource value: 0x7f07004b
			public const int com_facebook_tooltip_bubble_view_top_pointer = 2131165259;
			
			// aapt resource value: 0x7f070051
			public const int com_facebook_usersettingsfragment_login_button = 2131165265;
			
			// aapt resource value: 0x7f07004f
			public const int com_facebook_usersettingsfragment_logo_image = 2131165263;
			
			// aapt resource value: 0x7f070050
			public const int com_facebook_usersettingsfragment_profile_name = 2131165264;
			
			// aapt resource value: 0x7f0700c5
			public const int compassMenuItem = 2131165381;
			
			// aapt resource value: 0x7f0700b4
			public const int contentFrame = 2131165364;
			
			// aapt resource value: 0x7f070094
			public const int discountContainer = 2131165332;
			
			// aapt resource value: 0x7f070013
			public const int editText1 = 2131165203;
			
			// aapt resource value: 0x7f0700c7
			public const int favOffMenuItem = 2131165383;
			
			// aapt resource value: 0x7f0700c6
			public const int favOnMenuItem = 2131165382;
			
			// aapt resource value: 0x7f0700a4
			public const int flashButton = 2131165348;
			
			// aapt resource value: 0x7f070060
			public const int frameLayout1 = 2131165280;
			
			// aapt resource value: 0x7f070009
			public const int fullscreen = 2131165193;
			
			// aapt resource value: 0x7f07007a
			public const int gallery = 2131165306;
			
			// aapt resource value: 0x7f070099
			public const int galleryContainer = 2131165337;
			
			// aapt resource value: 0x7f07006d
			public const int googleMap2 = 2131165293;
			
			// aapt resource value: 0x7f07009e
			public const int header = 2131165342;
			
			// aapt resource value: 0x7f07009d
			public const int header_container = 2131165341;
			
			// aapt resource value: 0x7f07005e
			public const int helpContainer = 2131165278;
			
			// aapt resource value: 0x7f07000d
			public const int horizontal = 2131165197;
			
			// aapt resource value: 0x7f070004
			public const int hybrid = 2131165188;
			
			// aapt resource value: 0x7f070072
			public const int ic_phone = 2131165298;
			
			// aapt resource value: 0x7f0700a0
			public const int icon = 2131165344;
			
			// aapt resource value: 0x7f070081
			public const int imageView1 = 2131165313;
			
			// aapt resource value: 0x7f070035
			public const int imageView2 = 2131165237;
			
			// aapt resource value: 0x7f070053
			public const int imageViewCompass = 2131165267;
			
			// aapt resource value: 0x7f0700a6
			public const int imgAvatar = 2131165350;
			
			// aapt resource value: 0x7f070034
			public const int imgBigNotify = 2131165236;
			
			// aapt resource value: 0x7f0700ab
			public const int imgCategory = 2131165355;
			
			// aapt resource value: 0x7f0700a8
			public const int imgLeftMenuIcon = 2131165352;
			
			// aapt resource value: 0x7f070082
			public const int imgListItem = 2131165314;
			
			// aapt resource value: 0x7f070088
			public const int imgListItemSmall = 2131165320;
			
			// aapt resource value: 0x7f070061
			public const int imgMain = 2131165281;
			
			// aapt resource value: 0x7f070079
			public const int imgMainGallery = 2131165305;
			
			// aapt resource value: 0x7f070066
			public const int imgOfferMain = 2131165286;
			
			// aapt resource value: 0x7f07001a
			public const int indicator = 2131165210;
			
			// aapt resource value: 0x7f07008d
			public const int inputsContainer = 2131165325;
			
			// aapt resource value: 0x7f07000c
			public const int large = 2131165196;
			
			// aapt resource value: 0x7f070006
			public const int left = 2131165190;
			
			// aapt resource value: 0x7f070052
			public const int lin = 2131165266;
			
			// aapt resource value: 0x7f07001c
			public const int linearLayout1 = 2131165212;
			
			// aapt resource value: 0x7f070029
			public const int linearLayout2 = 2131165225;
			
			// aapt resource value: 0x7f070077
			public const int linearLayout3 = 2131165303;
			
			// aapt resource value: 0x7f07006e
			public const int linearLayout4 = 2131165294;
			
			// aapt resource value: 0x7f07006f
			public const int linearLayout5 = 2131165295;
			
			// aapt resource value: 0x7f070068
			public const int linearLayout6 = 2131165288;
			
			// aapt resource value: 0x7f070069
			public const int linearLayout7 = 2131165289;
			
			// aapt resource value: 0x7f07006b
			public const int linearLayout8 = 2131165291;
			
			// aapt resource value: 0x7f070016
			public const int list = 2131165206;
			
			// aapt resource value: 0x7f070017
			public const int listprogressBar = 2131165207;
			
			// aapt resource value: 0x7f070018
			public const int loadingIndicator = 2131165208;
			
			// aapt resource value: 0x7f07006c
			public const int locationContainer = 2131165292;
			
			// aapt resource value: 0x7f070093
			public const int mainlayout = 2131165331;
			
			// aapt resource value: 0x7f070026
			public const int map = 2131165222;
			
			// aapt resource value: 0x7f070008
			public const int margin = 2131165192;
			
			// aapt resource value: 0x7f0700b5
			public const int menu_1 = 2131165365;
			
			// aapt resource value: 0x7f0700be
			public const int menu_10 = 2131165374;
			
			// aapt resource value: 0x7f0700bf
			public const int menu_11 = 2131165375;
			
			// aapt resource value: 0x7f0700c0
			public const int menu_12 = 2131165376;
			
			// aapt resource value: 0x7f0700c1
			public const int menu_13 = 2131165377;
			
			// aapt resource value: 0x7f0700c2
			public const int menu_14 = 2131165378;
			
			// aapt resource value: 0x7f0700c3
			public const int menu_15 = 2131165379;
			
			// aapt resource value: 0x7f0700c4
			public const int menu_16 = 2131165380;
			
			// aapt resource value: 0x7f0700b6
			public const int menu_2 = 2131165366;
			
			// aapt resource value: 0x7f0700b7
			public const int menu_3 = 2131165367;
			
			// aapt resource value: 0x7f0700b8
			public const int menu_4 = 2131165368;
			
			// aapt resource value: 0x7f0700b9
			public const int menu_5 = 2131165369;
			
			// aapt resource value: 0x7f0700ba
			public const int menu_6 = 2131165370;
			
			// aapt resource value: 0x7f0700bb
			public const int menu_7 = 2131165371;
			
			// aapt resource value: 0x7f0700bc
			public const int menu_8 = 2131165372;
			
			// aapt resource value: 0x7f0700bd
			public const int menu_9 = 2131165373;
			
			// aapt resource value: 0x7f0700a5
			public const int menu_frame = 2131165349;
			
			// aapt resource value: 0x7f070092
			public const int mycompass = 2131165330;
			
			// aapt resource value: 0x7f070063
			public const int noDataText = 2131165283;
			
			// aapt resource value: 0x7f070000
			public const int none = 2131165184;
			
			// aapt resource value: 0x7f070001
			public const int normal = 2131165185;
			
			// aapt resource value: 0x7f0700a3
			public const int overlayImage = 2131165347;
			
			// aapt resource value: 0x7f070019
			public const int pager = 2131165209;
			
			// aapt resource value: 0x7f070047
			public const int picker_subtitle = 2131165255;
			
			// aapt resource value: 0x7f070090
			public const int pitch = 2131165328;
			
			// aapt resource value: 0x7f070076
			public const int pnTermsContainer = 2131165302;
			
			// aapt resource value: 0x7f0700a2
			public const int preview_view = 2131165346;
			
			// aapt resource value: 0x7f070096
			public const int priceContainer = 2131165334;
			
			// aapt resource value: 0x7f07005c
			public const int progressBar = 2131165276;
			
			// aapt resource value: 0x7f070056
			public const int progressBar1 = 2131165270;
			
			// aapt resource value: 0x7f070062
			public const int ptr_wrapper = 2131165282;
			
			// aapt resource value: 0x7f07009f
			public const int pullDownProgressIndicator = 2131165343;
			
			// aapt resource value: 0x7f070033
			public const int relativeLayout1 = 2131165235;
			
			// aapt resource value: 0x7f070007
			public const int right = 2131165191;
			
			// aapt resource value: 0x7f070091
			public const int roll = 2131165329;
			
			// aapt resource value: 0x7f070002
			public const int satellite = 2131165186;
			
			// aapt resource value: 0x7f0700f4
			public const int scanEntryBtn = 2131165428;
			
			// aapt resource value: 0x7f07001b
			public const int scrollView1 = 2131165211;
			
			// aapt resource value: 0x7f070098
			public const int scrollView2 = 2131165336;
			
			// aapt resource value: 0x7f07000a
			public const int selected_view = 2131165194;
			
			// aapt resource value: 0x7f0700f5
			public const int share_offer = 2131165429;
			
			// aapt resource value: 0x7f0700c8
			public const int shareMenuItem = 2131165384;
			
			// aapt resource value: 0x7f0700aa
			public const int slidingmenumain = 2131165354;
			
			// aapt resource value: 0x7f07000b
			public const int small = 2131165195;
			
			// aapt resource value: 0x7f070080
			public const int snippet = 2131165312;
			
			// aapt resource value: 0x7f0700f6
			public const int spinnerCategory = 2131165430;
			
			// aapt resource value: 0x7f070065
			public const int spinnerCatSelector = 2131165285;
			
			// aapt resource value: 0x7f070027
			public const int spinnerCategories = 2131165223;
			
			// aapt resource value: 0x7f070064
			public const int spinnerContainer = 2131165284;
			
			// aapt resource value: 0x7f07002c
			public const int spinnerGender = 2131165228;
			
			// aapt resource value: 0x7f07009a
			public const int tabs = 2131165338;
			
			// aapt resource value: 0x7f07002e
			public const int tb1 = 2131165230;
			
			// aapt resource value: 0x7f0700f7
			public const int tbAddress = 2131165431;
			
			// aapt resource value: 0x7f07008b
			public const int tbAddressListItemSmall = 2131165323;
			
			// aapt resource value: 0x7f070058
			public const int tbAlertContent = 2131165272;
			
			// aapt resource value: 0x7f070057
			public const int tbAlertTitle = 2131165271;
			
			// aapt resource value: 0x7f070037
			public const int tbBigOfferSubtitle = 2131165239;
			
			// aapt resource value: 0x7f070036
			public const int tbBigOfferTitle = 2131165238;
			
			// aapt resource value: 0x7f070015
			public const int tbBillError = 2131165205;
			
			// aapt resource value: 0x7f0700f8
			public const int tbCategory = 2131165432;
			
			// aapt resource value: 0x7f0700ac
			public const int tbCategoryName = 2131165356;
			
			// aapt resource value: 0x7f0700f9
			public const int tbContent = 2131165433;
			
			// aapt resource value: 0x7f07007c
			public const int tbDate = 2131165308;
			
			// aapt resource value: 0x7f0700fa
			public const int tbDesc = 2131165434;
			
			// aapt resource value: 0x7f070073
			public const int tbDescTitle = 2131165299;
			
			// aapt resource value: 0x7f0700fb
			public const int tbDist = 2131165435;
			
			// aapt resource value: 0x7f0700fc
			public const int tbDistance = 2131165436;
			
			// aapt resource value: 0x7f07008c
			public const int tbDistanceListItemSmall = 2131165324;
			
			// aapt resource value: 0x7f0700fd
			public const int tbHeader = 2131165437;
			
			// aapt resource value: 0x7f07001d
			public const int tbHeader1 = 2131165213;
			
			// aapt resource value: 0x7f070021
			public const int tbHeader2 = 2131165217;
			
			// aapt resource value: 0x7f07005f
			public const int tbHelpText = 2131165279;
			
			// aapt resource value: 0x7f070025
			public const int tbInfo = 2131165221;
			
			// aapt resource value: 0x7f0700a9
			public const int tbLeftMenuText = 2131165353;
			
			// aapt resource value: 0x7f070086
			public const int tbListItemAddress = 2131165318;
			
			// aapt resource value: 0x7f070084
			public const int tbListItemCatName = 2131165316;
			
			// aapt resource value: 0x7f070087
			public const int tbListItemDistance = 2131165319;
			
			// aapt resource value: 0x7f070085
			public const int tbListItemName = 2131165317;
			
			// aapt resource value: 0x7f070083
			public const int tbListItemPercent = 2131165315;
			
			// aapt resource value: 0x7f070071
			public const int tbLocaleAddress = 2131165297;
			
			// aapt resource value: 0x7f070070
			public const int tbLocaleName = 2131165296;
			
			// aapt resource value: 0x7f07001e
			public const int tbLogin = 2131165214;
			
			// aapt resource value: 0x7f07002b
			public const int tbMail = 2131165227;
			
			// aapt resource value: 0x7f0700fe
			public const int tbmsg = 2131165438;
			
			// aapt resource value: 0x7f0700ff
			public const int tbmsgtitle = 2131165439;
			
			// aapt resource value: 0x7f07002a
			public const int tbName = 2131165226;
			
			// aapt resource value: 0x7f070100
			public const int tbNoData = 2131165440;
			
			// aapt resource value: 0x7f070067
			public const int tbOfferName = 2131165287;
			
			// aapt resource value: 0x7f070097
			public const int tbOldPrice = 2131165335;
			
			// aapt resource value: 0x7f07001f
			public const int tbPassword = 2131165215;
			
			// aapt resource value: 0x7f070095
			public const int tbPercent = 2131165333;
			
			// aapt resource value: 0x7f07008a
			public const int tbPercentListItemSmall = 2131165322;
			
			// aapt resource value: 0x7f070024
			public const int tbPoints = 2131165220;
			
			// aapt resource value: 0x7f07007d
			public const int tbPrice = 2131165309;
			
			// aapt resource value: 0x7f07009c
			public const int tbPriceBox = 2131165340;
			
			// aapt resource value: 0x7f070101
			public const int tbPriceTite = 2131165441;
			
			// aapt resource value: 0x7f07009b
			public const int tbPriceTitle = 2131165339;
			
			// aapt resource value: 0x7f0700ad
			public const int tbSpinnerText = 2131165357;
			
			// aapt resource value: 0x7f070032
			public const int tbTerms = 2131165234;
			
			// aapt resource value: 0x7f070075
			public const int tbTermsTitle = 2131165301;
			
			// aapt resource value: 0x7f0700af
			public const int tbText = 2131165359;
			
			// aapt resource value: 0x7f070089
			public const int tbTitleListItemSmall = 2131165321;
			
			// aapt resource value: 0x7f0700b0
			public const int tbToast = 2131165360;
			
			// aapt resource value: 0x7f070030
			public const int tbVersion = 2131165232;
			
			// aapt resource value: 0x7f0700b1
			public const int tbZXingOfferName = 2131165361;
			
			// aapt resource value: 0x7f0700b2
			public const int tbZxingPrice = 2131165362;
			
			// aapt resource value: 0x7f070074
			public const int tbtest = 2131165300;
			
			// aapt resource value: 0x7f070102
			public const int termsContainer = 2131165442;
			
			// aapt resource value: 0x7f070103
			public const int termsdecline = 2131165443;
			
			// aapt resource value: 0x7f070003
			public const int terrain = 2131165187;
			
			// aapt resource value: 0x7f070005
			public const int text = 2131165189;
			
			// aapt resource value: 0x7f070104
			public const int textAddress = 2131165444;
			
			// aapt resource value: 0x7f070105
			public const int textCategory = 2131165445;
			
			// aapt resource value: 0x7f070106
			public const int textDistance = 2131165446;
			
			// aapt resource value: 0x7f070107
			public const int textName = 2131165447;
			
			// aapt resource value: 0x7f070108
			public const int textPercent = 2131165448;
			
			// aapt resource value: 0x7f0700ae
			public const int textView = 2131165358;
			
			// aapt resource value: 0x7f070109
			public const int TextView1 = 2131165449;
			
			// aapt resource value: 0x7f070012
			public const int textView1 = 2131165202;
			
			// aapt resource value: 0x7f07010a
			public const int TextView2 = 2131165450;
			
			// aapt resource value: 0x7f070031
			public const int textView2 = 2131165233;
			
			// aapt resource value: 0x7f07010b
			public const int TextView3 = 2131165451;
			
			// aapt resource value: 0x7f07006a
			public const int textView3 = 2131165290;
			
			// aapt resource value: 0x7f07010c
			public const int TextView4 = 2131165452;
			
			// aapt resource value: 0x7f07010d
			public const int textView4 = 2131165453;
			
			// aapt resource value: 0x7f0700b3
			public const int textView5 = 2131165363;
			
			// aapt resource value: 0x7f07010e
			public const int textViewTelraren = 2131165454;
			
			// aapt resource value: 0x7f07007f
			public const int title = 2131165311;
			
			// aapt resource value: 0x7f07010f
			public const int toastTitle = 2131165455;
			
			// aapt resource value: 0x7f07000f
			public const int triangle = 2131165199;
			
			// aapt resource value: 0x7f0700a7
			public const int ttbPoints = 2131165351;
			
			// aapt resource value: 0x7f070110
			public const int tVContent = 2131165456;
			
			// aapt resource value: 0x7f070111
			public const int tvContent = 2131165457;
			
			// aapt resource value: 0x7f070112
			public const int tvDirection = 2131165458;
			
			// aapt resource value: 0x7f070054
			public const int tvDistance = 2131165268;
			
			// aapt resource value: 0x7f070113
			public const int tvHeader = 2131165459;
			
			// aapt resource value: 0x7f070114
			public const int tvHistoryBill = 2131165460;
			
			// aapt resource value: 0x7f070115
			public const int tvHistoryDate = 2131165461;
			
			// aapt resource value: 0x7f070116
			public const int tvHistoryName = 2131165462;
			
			// aapt resource value: 0x7f070117
			public const int tvLoyaltyName = 2131165463;
			
			// aapt resource value: 0x7f070118
			public const int tvLoyaltyPoints = 2131165464;
			
			// aapt resource value: 0x7f070119
			public const int tVTitle = 2131165465;
			
			// aapt resource value: 0x7f070055
			public const int tvWait = 2131165269;
			
			// aapt resource value: 0x7f07011a
			public const int txtSubTitle = 2131165466;
			
			// aapt resource value: 0x7f07011b
			public const int txtTitle = 2131165467;
			
			// aapt resource value: 0x7f070010
			public const int underline = 2131165200;
			
			// aapt resource value: 0x7f07000e
			public const int vertical = 2131165198;
			
			// aapt resource value: 0x7f07011c
			public const int vp_main = 2131165468;
			
			// aapt resource value: 0x7f070011
			public const int web = 2131165201;
			
			// aapt resource value: 0x7f07005d
			public const int webView = 2131165277;
			
			// aapt resource value: 0x7f07011d
			public const int webview = 2131165469;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public class Integer
		{
			
			// aapt resource value: 0x7f090006
			public const int alarm_location_period_in_minutes = 2131296262;
			
			// aapt resource value: 0x7f090001
			public const int default_circle_indicator_orientation = 2131296257;
			
			// aapt resource value: 0x7f090002
			public const int default_title_indicator_footer_indicator_style = 2131296258;
			
			// aapt resource value: 0x7f090007
			public const int ga_dispatchPeriod = 2131296263;
			
			// aapt resource value: 0x7f090008
			public const int gcm_push_refresh_time = 2131296264;
			
			// aapt resource value: 0x7f090005
			public const int google_analytics_period = 2131296261;
			
			// aapt resource value: 0x7f090000
			public const int google_play_services_version = 2131296256;
			
			// aapt resource value: 0x7f090003
			public const int num_cols = 2131296259;
			
			// aapt resource value: 0x7f090004
			public const int timeout = 2131296260;
			
			// aapt resource value: 0x7f090009
			public const int timeout_webapi = 2131296265;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public class Layout
		{
			
			// aapt resource value: 0x7f030000
			public const int About = 2130903040;
			
			// aapt resource value: 0x7f03004a
			public const int activity_about = 2130903114;
			
			// aapt resource value: 0x7f030001
			public const int Activity_Bill = 2130903041;
			
			// aapt resource value: 0x7f030002
			public const int Activity_Fav = 2130903042;
			
			// aapt resource value: 0x7f030003
			public const int Activity_Help = 2130903043;
			
			// aapt resource value: 0x7f03004b
			public const int activity_help = 2130903115;
			
			// aapt resource value: 0x7f03006d
			public const int Activity_History = 2130903149;
			
			// aapt resource value: 0x7f030004
			public const int Activity_Login = 2130903044;
			
			// aapt resource value: 0x7f030005
			public const int Activity_Loyalty = 2130903045;
			
			// aapt resource value: 0x7f030006
			public const int Activity_Main = 2130903046;
			
			// aapt resource value: 0x7f030007
			public const int Activity_Map = 2130903047;
			
			// aapt resource value: 0x7f030008
			public const int Activity_Map_Offer = 2130903048;
			
			// aapt resource value: 0x7f030009
			public const int Activity_Offer = 2130903049;
			
			// aapt resource value: 0x7f03000a
			public const int Activity_Register = 2130903050;
			
			// aapt resource value: 0x7f03000b
			public const int Activity_Settings = 2130903051;
			
			// aapt resource value: 0x7f03000c
			public const int Activity_Success = 2130903052;
			
			// aapt resource value: 0x7f03000d
			public const int Activity_Terms = 2130903053;
			
			// aapt resource value: 0x7f03004c
			public const int Alert_Layout = 2130903116;
			
			// aapt resource value: 0x7f03004d
			public const int BCR_Layout = 2130903117;
			
			// aapt resource value: 0x7f03000e
			public const int BigNotification = 2130903054;
			
			// aapt resource value: 0x7f03000f
			public const int com_facebook_friendpickerfragment = 2130903055;
			
			// aapt resource value: 0x7f030010
			public const int com_facebook_login_activity_layout = 2130903056;
			
			// aapt resource value: 0x7f030011
			public const int com_facebook_picker_activity_circle_row = 2130903057;
			
			// aapt resource value: 0x7f030012
			public const int com_facebook_picker_checkbox = 2130903058;
			
			// aapt resource value: 0x7f030013
			public const int com_facebook_picker_image = 2130903059;
			
			// aapt resource value: 0x7f030014
			public const int com_facebook_picker_list_row = 2130903060;
			
			// aapt resource value: 0x7f030015
			public const int com_facebook_picker_list_section_header = 2130903061;
			
			// aapt resource value: 0x7f030016
			public const int com_facebook_picker_search_box = 2130903062;
			
			// aapt resource value: 0x7f030017
			public const int com_facebook_picker_title_bar = 2130903063;
			
			// aapt resource value: 0x7f030018
			public const int com_facebook_picker_title_bar_stub = 2130903064;
			
			// aapt resource value: 0x7f030019
			public const int com_facebook_placepickerfragment = 2130903065;
			
			// aapt resource value: 0x7f03001a
			public const int com_facebook_placepickerfragment_list_row = 2130903066;
			
			// aapt resource value: 0x7f03001b
			public const int com_facebook_search_bar_layout = 2130903067;
			
			// aapt resource value: 0x7f03001c
			public const int com_facebook_tooltip_bubble = 2130903068;
			
			// aapt resource value: 0x7f03001d
			public const int com_facebook_usersettingsfragment = 2130903069;
			
			// aapt resource value: 0x7f03001e
			public const int Compass = 2130903070;
			
			// aapt resource value: 0x7f03001f
			public const int compass_layout = 2130903071;
			
			// aapt resource value: 0x7f03004e
			public const int ConnectionAlert = 2130903118;
			
			// aapt resource value: 0x7f030020
			public const int custom_progress = 2130903072;
			
			// aapt resource value: 0x7f03004f
			public const int CustomActionBarSpinner = 2130903119;
			
			// aapt resource value: 0x7f030050
			public const int customAlertDialog = 2130903120;
			
			// aapt resource value: 0x7f030051
			public const int customAlertDialogOneBt = 2130903121;
			
			// aapt resource value: 0x7f030052
			public const int customAlertDialogWithCloseBt = 2130903122;
			
			// aapt resource value: 0x7f030053
			public const int customToast = 2130903123;
			
			// aapt resource value: 0x7f030021
			public const int dialog_close = 2130903073;
			
			// aapt resource value: 0x7f030022
			public const int dialog_error = 2130903074;
			
			// aapt resource value: 0x7f030023
			public const int dialog_success = 2130903075;
			
			// aapt resource value: 0x7f030024
			public const int FacebookLogin = 2130903076;
			
			// aapt resource value: 0x7f030025
			public const int Fragment_Blank = 2130903077;
			
			// aapt resource value: 0x7f030054
			public const int fragment_catlist = 2130903124;
			
			// aapt resource value: 0x7f030026
			public const int Fragment_Help = 2130903078;
			
			// aapt resource value: 0x7f030027
			public const int Fragment_List = 2130903079;
			
			// aapt resource value: 0x7f030028
			public const int Fragment_List_Refresh = 2130903080;
			
			// aapt resource value: 0x7f030029
			public const int Fragment_List_Refresh_SmallList = 2130903081;
			
			// aapt resource value: 0x7f03002a
			public const int Fragment_List_Spinner = 2130903082;
			
			// aapt resource value: 0x7f03002b
			public const int Fragment_Offer_Description = 2130903083;
			
			// aapt resource value: 0x7f03002c
			public const int Gallery = 2130903084;
			
			// aapt resource value: 0x7f03002d
			public const int HeaderCitySelect = 2130903085;
			
			// aapt resource value: 0x7f03002e
			public const int history_item = 2130903086;
			
			// aapt resource value: 0x7f030055
			public const int HomeActivity = 2130903125;
			
			// aapt resource value: 0x7f03002f
			public const int InfoWindow = 2130903087;
			
			// aapt resource value: 0x7f030030
			public const int Item_List_Promo = 2130903088;
			
			// aapt resource value: 0x7f030031
			public const int Item_List_Small = 2130903089;
			
			// aapt resource value: 0x7f030056
			public const int Left_Menu_List_Layout = 2130903126;
			
			// aapt resource value: 0x7f030057
			public const int Left_Menu_Position = 2130903127;
			
			// aapt resource value: 0x7f030058
			public const int list_cat_item = 2130903128;
			
			// aapt resource value: 0x7f030059
			public const int list_item_spinner = 2130903129;
			
			// aapt resource value: 0x7f03005a
			public const int listitem_small = 2130903130;
			
			// aapt resource value: 0x7f03005b
			public const int listOffer = 2130903131;
			
			// aapt resource value: 0x7f03005c
			public const int listViewItemOffer2 = 2130903132;
			
			// aapt resource value: 0x7f030032
			public const int load_more = 2130903090;
			
			// aapt resource value: 0x7f03005d
			public const int login = 2130903133;
			
			// aapt resource value: 0x7f030033
			public const int login_layout = 2130903091;
			
			// aapt resource value: 0x7f03005e
			public const int Main = 2130903134;
			
			// aapt resource value: 0x7f03005f
			public const int Menu_Layout = 2130903135;
			
			// aapt resource value: 0x7f030034
			public const int new_compass = 2130903092;
			
			// aapt resource value: 0x7f030060
			public const int notification = 2130903136;
			
			// aapt resource value: 0x7f030061
			public const int Offer = 2130903137;
			
			// aapt resource value: 0x7f030062
			public const int OfferLayout = 2130903138;
			
			// aapt resource value: 0x7f030035
			public const int OfferTestLayout = 2130903093;
			
			// aapt resource value: 0x7f030036
			public const int PagerStrip = 2130903094;
			
			// aapt resource value: 0x7f030063
			public const int popup_window = 2130903139;
			
			// aapt resource value: 0x7f030037
			public const int PriceLayout = 2130903095;
			
			// aapt resource value: 0x7f030064
			public const int progress_dialog = 2130903140;
			
			// aapt resource value: 0x7f030065
			public const int progressbar_progress = 2130903141;
			
			// aapt resource value: 0x7f030066
			public const int PromoListFragmentLayout = 2130903142;
			
			// aapt resource value: 0x7f030067
			public const int PromoMasonry = 2130903143;
			
			// aapt resource value: 0x7f030038
			public const int ptrsharp_header = 2130903096;
			
			// aapt resource value: 0x7f030068
			public const int sale_dialog = 2130903144;
			
			// aapt resource value: 0x7f030039
			public const int scanner = 2130903097;
			
			// aapt resource value: 0x7f03003a
			public const int Slide_Left = 2130903098;
			
			// aapt resource value: 0x7f03003b
			public const int Slide_Left_Content = 2130903099;
			
			// aapt resource value: 0x7f03003c
			public const int Slide_Left_Menu_Item = 2130903100;
			
			// aapt resource value: 0x7f03003d
			public const int slidingmenumain = 2130903101;
			
			// aapt resource value: 0x7f03003e
			public const int SmallNotification = 2130903102;
			
			// aapt resource value: 0x7f03003f
			public const int Spinner_Category_Item = 2130903103;
			
			// aapt resource value: 0x7f030040
			public const int SpinnerText = 2130903104;
			
			// aapt resource value: 0x7f030041
			public const int Splash = 2130903105;
			
			// aapt resource value: 0x7f030069
			public const int Success_Layout = 2130903145;
			
			// aapt resource value: 0x7f030042
			public const int tab_layout = 2130903106;
			
			// aapt resource value: 0x7f030043
			public const int TestHTML = 2130903107;
			
			// aapt resource value: 0x7f030044
			public const int text_bubble = 2130903108;
			
			// aapt resource value: 0x7f030045
			public const int toast_layout = 2130903109;
			
			// aapt resource value: 0x7f03006a
			public const int Tutorial = 2130903146;
			
			// aapt resource value: 0x7f030046
			public const int vpi__tab = 2130903110;
			
			// aapt resource value: 0x7f030047
			public const int ZXing = 2130903111;
			
			// aapt resource value: 0x7f03006b
			public const int zxing_overlay = 2130903147;
			
			// aapt resource value: 0x7f03006c
			public const int ZxingOverlay = 2130903148;
			
			// aapt resource value: 0x7f030048
			public const int zxingscanneractivitylayout = 2130903112;
			
			// aapt resource value: 0x7f030049
			public const int zxingscannerfragmentlayout = 2130903113;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public class Menu
		{
			
			// aapt resource value: 0x7f0e0002
			public const int citylist = 2131623938;
			
			// aapt resource value: 0x7f0e0000
			public const int Home = 2131623936;
			
			// aapt resource value: 0x7f0e0003
			public const int offer = 2131623939;
			
			// aapt resource value: 0x7f0e0001
			public const int OfferMenu = 2131623937;
			
			// aapt resource value: 0x7f0e0004
			public const int top_menu = 2131623940;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public class String
		{
			
			// aapt resource value: 0x7f08006e
			public const int akt_connection_error = 2131230830;
			
			// aapt resource value: 0x7f08006f
			public const int akt_download_error = 2131230831;
			
			// aapt resource value: 0x7f080070
			public const int akt_error_title = 2131230832;
			
			// aapt resource value: 0x7f080071
			public const int alert_act_ok = 2131230833;
			
			// aapt resource value: 0x7f080072
			public const int alert_critical_error = 2131230834;
			
			// aapt resource value: 0x7f080073
			public const int alert_nie = 2131230835;
			
			// aapt resource value: 0x7f080074
			public const int alert_no_conn_content = 2131230836;
			
			// aapt resource value: 0x7f080075
			public const int alert_no_conn_title = 2131230837;
			
			// aapt resource value: 0x7f080076
			public const int alert_not_found_fav = 2131230838;
			
			// aapt resource value: 0x7f080077
			public const int alert_poz = 2131230839;
			
			// aapt resource value: 0x7f080078
			public const int alert_title = 2131230840;
			
			// aapt resource value: 0x7f080079
			public const int alert_titleInfo = 2131230841;
			
			// aapt resource value: 0x7f08007a
			public const int alert_try_connection = 2131230842;
			
			// aapt resource value: 0x7f08007b
			public const int alert_try_lt = 2131230843;
			
			// aapt resource value: 0x7f08007c
			public const int alert_try_rt = 2131230844;
			
			// aapt resource value: 0x7f08007d
			public const int anonymouse_entry = 2131230845;
			
			// aapt resource value: 0x7f08007e
			public const int Anuluj = 2131230846;
			
			// aapt resource value: 0x7f080039
			public const int app_id = 2131230777;
			
			// aapt resource value: 0x7f08004a
			public const int app_name = 2131230794;
			
			// aapt resource value: 0x7f080015
			public const int auth_client_needs_enabling_title = 2131230741;
			
			// aapt resource value: 0x7f080016
			public const int auth_client_needs_installation_title = 2131230742;
			
			// aapt resource value: 0x7f080017
			public const int auth_client_needs_update_title = 2131230743;
			
			// aapt resource value: 0x7f080018
			public const int auth_client_play_services_err_notification_msg = 2131230744;
			
			// aapt resource value: 0x7f080019
			public const int auth_client_requested_by_msg = 2131230745;
			
			// aapt resource value: 0x7f080014
			public const int auth_client_using_bad_version_title = 2131230740;
			
			// aapt resource value: 0x7f08005d
			public const int c_warsaw = 2131230813;
			
			// aapt resource value: 0x7f080066
			public const int c_warsaw10 = 2131230822;
			
			// aapt resource value: 0x7f080067
			public const int c_warsaw11 = 2131230823;
			
			// aapt resource value: 0x7f080068
			public const int c_warsaw12 = 2131230824;
			
			// aapt resource value: 0x7f080069
			public const int c_warsaw13 = 2131230825;
			
			// aapt resource value: 0x7f08006a
			public const int c_warsaw14 = 2131230826;
			
			// aapt resource value: 0x7f08006b
			public const int c_warsaw15 = 2131230827;
			
			// aapt resource value: 0x7f08006c
			public const int c_warsaw16 = 2131230828;
			
			// aapt resource value: 0x7f08005e
			public const int c_warsaw2 = 2131230814;
			
			// aapt resource value: 0x7f08005f
			public const int c_warsaw3 = 2131230815;
			
			// aapt resource value: 0x7f080060
			public const int c_warsaw4 = 2131230816;
			
			// aapt resource value: 0x7f080061
			public const int c_warsaw5 = 2131230817;
			
			// aapt resource value: 0x7f080062
			public const int c_warsaw6 = 2131230818;
			
			// aapt resource value: 0x7f080063
			public const int c_warsaw7 = 2131230819;
			
			// aapt resource value: 0x7f080064
			public const int c_warsaw8 = 2131230820;
			
			// aapt resource value: 0x7f080065
			public const int c_warsaw9 = 2131230821;
			
			// aapt resource value: 0x7f080045
			public const int cancel = 2131230789;
			
			// aapt resource value: 0x7f080055
			public const int cat_1 = 2131230805;
			
			// aapt resource value: 0x7f080056
			public const int cat_2 = 2131230806;
			
			// aapt resource value: 0x7f080057
			public const int cat_3 = 2131230807;
			
			// aapt resource value: 0x7f080058
			public const int cat_4 = 2131230808;
			
			// aapt resource value: 0x7f080059
			public const int cat_5 = 2131230809;
			
			// aapt resource value: 0x7f08005a
			public const int cat_6 = 2131230810;
			
			// aapt resource value: 0x7f08005b
			public const int cat_7 = 2131230811;
			
			// aapt resource value: 0x7f08005c
			public const int cat_8 = 2131230812;
			
			// aapt resource value: 0x7f080054
			public const int cat_all = 2131230804;
			
			// aapt resource value: 0x7f080042
			public const int close = 2131230786;
			
			// aapt resource value: 0x7f08002d
			public const int com_facebook_choose_friends = 2131230765;
			
			// aapt resource value: 0x7f08001e
			public const int com_facebook_dialogloginactivity_ok_button = 2131230750;
			
			// aapt resource value: 0x7f080031
			public const int com_facebook_internet_permission_error_message = 2131230769;
			
			// aapt resource value: 0x7f080030
			public const int com_facebook_internet_permission_error_title = 2131230768;
			
			// aapt resource value: 0x7f08002f
			public const int com_facebook_loading = 2131230767;
			
			// aapt resource value: 0x7f080024
			public const int com_facebook_loginview_cancel_action = 2131230756;
			
			// aapt resource value: 0x7f080020
			public const int com_facebook_loginview_log_in_button = 2131230752;
			
			// aapt resource value: 0x7f080023
			public const int com_facebook_loginview_log_out_action = 2131230755;
			
			// aapt resource value: 0x7f08001f
			public const int com_facebook_loginview_log_out_button = 2131230751;
			
			// aapt resource value: 0x7f080021
			public const int com_facebook_loginview_logged_in_as = 2131230753;
			
			// aapt resource value: 0x7f080022
			public const int com_facebook_loginview_logged_in_using_facebook = 2131230754;
			
			// aapt resource value: 0x7f080025
			public const int com_facebook_logo_content_description = 2131230757;
			
			// aapt resource value: 0x7f08002e
			public const int com_facebook_nearby = 2131230766;
			
			// aapt resource value: 0x7f08002c
			public const int com_facebook_picker_done_button_text = 2131230764;
			
			// aapt resource value: 0x7f08002a
			public const int com_facebook_placepicker_subtitle_catetory_only_format = 2131230762;
			
			// aapt resource value: 0x7f080029
			public const int com_facebook_placepicker_subtitle_format = 2131230761;
			
			// aapt resource value: 0x7f08002b
			public const int com_facebook_placepicker_subtitle_were_here_only_format = 2131230763;
			
			// aapt resource value: 0x7f080034
			public const int com_facebook_requesterror_password_changed = 2131230772;
			
			// aapt resource value: 0x7f080036
			public const int com_facebook_requesterror_permissions = 2131230774;
			
			// aapt resource value: 0x7f080035
			public const int com_facebook_requesterror_reconnect = 2131230773;
			
			// aapt resource value: 0x7f080033
			public const int com_facebook_requesterror_relogin = 2131230771;
			
			// aapt resource value: 0x7f080032
			public const int com_facebook_requesterror_web_login = 2131230770;
			
			// aapt resource value: 0x7f080037
			public const int com_facebook_tooltip_default = 2131230775;
			
			// aapt resource value: 0x7f080026
			public const int com_facebook_usersettingsfragment_log_in_button = 2131230758;
			
			// aapt resource value: 0x7f080027
			public const int com_facebook_usersettingsfragment_logged_in = 2131230759;
			
			// aapt resource value: 0x7f080028
			public const int com_facebook_usersettingsfragment_not_logged_in = 2131230760;
			
			// aapt resource value: 0x7f080006
			public const int common_google_play_services_enable_button = 2131230726;
			
			// aapt resource value: 0x7f080005
			public const int common_google_play_services_enable_text = 2131230725;
			
			// aapt resource value: 0x7f080004
			public const int common_google_play_services_enable_title = 2131230724;
			
			// aapt resource value: 0x7f080003
			public const int common_google_play_services_install_button = 2131230723;
			
			// aapt resource value: 0x7f080001
			public const int common_google_play_services_install_text_phone = 2131230721;
			
			// aapt resource value: 0x7f080002
			public const int common_google_play_services_install_text_tablet = 2131230722;
			
			// aapt resource value: 0x7f080000
			public const int common_google_play_services_install_title = 2131230720;
			
			// aapt resource value: 0x7f08000c
			public const int common_google_play_services_invalid_account_text = 2131230732;
			
			// aapt resource value: 0x7f08000b
			public const int common_google_play_services_invalid_account_title = 2131230731;
			
			// aapt resource value: 0x7f08000a
			public const int common_google_play_services_network_error_text = 2131230730;
			
			// aapt resource value: 0x7f080009
			public const int common_google_play_services_network_error_title = 2131230729;
			
			// aapt resource value: 0x7f08000d
			public const int common_google_play_services_unknown_issue = 2131230733;
			
			// aapt resource value: 0x7f080010
			public const int common_google_play_services_unsupported_date_text = 2131230736;
			
			// aapt resource value: 0x7f08000f
			public const int common_google_play_services_unsupported_text = 2131230735;
			
			// aapt resource value: 0x7f08000e
			public const int common_google_play_services_unsupported_title = 2131230734;
			
			// aapt resource value: 0x7f080011
			public const int common_google_play_services_update_button = 2131230737;
			
			// aapt resource value: 0x7f080008
			public const int common_google_play_services_update_text = 2131230728;
			
			// aapt resource value: 0x7f080007
			public const int common_google_play_services_update_title = 2131230727;
			
			// aapt resource value: 0x7f080012
			public const int common_signin_button_text = 2131230738;
			
			// aapt resource value: 0x7f080013
			public const int common_signin_button_text_long = 2131230739;
			
			// aapt resource value: 0x7f08007f
			public const int dialog1_eerror4 = 2131230847;
			
			// aapt resource value: 0x7f080080
			public const int dialog1_eerror5 = 2131230848;
			
			// aapt resource value: 0x7f080046
			public const int error = 2131230790;
			
			// aapt resource value: 0x7f080081
			public const int error_connection = 2131230849;
			
			// aapt resource value: 0x7f080048
			public const int error_download = 2131230792;
			
			// aapt resource value: 0x7f080049
			public const int error_login = 2131230793;
			
			// aapt resource value: 0x7f080047
			public const int fill_all_fields = 2131230791;
			
			// aapt resource value: 0x7f080038
			public const int ga_trackingId = 2131230776;
			
			// aapt resource value: 0x7f08004f
			public const int get_offer = 2131230799;
			
			// aapt resource value: 0x7f080082
			public const int help_1 = 2131230850;
			
			// aapt resource value: 0x7f080083
			public const int help_2 = 2131230851;
			
			// aapt resource value: 0x7f080084
			public const int help_3 = 2131230852;
			
			// aapt resource value: 0x7f080043
			public const int help_title = 2131230787;
			
			// aapt resource value: 0x7f08001a
			public const int library_name = 2131230746;
			
			// aapt resource value: 0x7f080085
			public const int login_entry = 2131230853;
			
			// aapt resource value: 0x7f08004e
			public const int map = 2131230798;
			
			// aapt resource value: 0x7f080086
			public const int no_connection = 2131230854;
			
			// aapt resource value: 0x7f08003e
			public const int no_fav = 2131230782;
			
			// aapt resource value: 0x7f08003f
			public const int no_fav_content = 2131230783;
			
			// aapt resource value: 0x7f080040
			public const int no_history = 2131230784;
			
			// aapt resource value: 0x7f080041
			public const int no_history_content = 2131230785;
			
			// aapt resource value: 0x7f08003d
			public const int no_internet = 2131230781;
			
			// aapt resource value: 0x7f080087
			public const int offer_not_found = 2131230855;
			
			// aapt resource value: 0x7f080088
			public const int offer_not_found_desc = 2131230856;
			
			// aapt resource value: 0x7f080089
			public const int ok = 2131230857;
			
			// aapt resource value: 0x7f08008a
			public const int Ponow = 2131230858;
			
			// aapt resource value: 0x7f08003a
			public const int promo_1 = 2131230778;
			
			// aapt resource value: 0x7f08003b
			public const int promo_2 = 2131230779;
			
			// aapt resource value: 0x7f08003c
			public const int promo_3 = 2131230780;
			
			// aapt resource value: 0x7f08001b
			public const int ptrsharp_pull_to_refresh = 2131230747;
			
			// aapt resource value: 0x7f08001d
			public const int ptrsharp_refreshing = 2131230749;
			
			// aapt resource value: 0x7f08001c
			public const int ptrsharp_release_to_refresh = 2131230748;
			
			// aapt resource value: 0x7f08004b
			public const int restauracjaElPopo = 2131230795;
			
			// aapt resource value: 0x7f080044
			public const int retry = 2131230788;
			
			// aapt resource value: 0x7f08004d
			public const int search = 2131230797;
			
			// aapt resource value: 0x7f080052
			public const int tab_hotels = 2131230802;
			
			// aapt resource value: 0x7f080053
			public const int tab_others = 2131230803;
			
			// aapt resource value: 0x7f080050
			public const int tab_promo = 2131230800;
			
			// aapt resource value: 0x7f080051
			public const int tab_restaurants = 2131230801;
			
			// aapt resource value: 0x7f08006d
			public const int termsContent = 2131230829;
			
			// aapt resource value: 0x7f08004c
			public const int zalogujSię = 2131230796;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
		
		public class Style
		{
			
			// aapt resource value: 0x7f0a000e
			public const int ActionBar_Solid_Dorleza = 2131361806;
			
			// aapt resource value: 0x7f0a000f
			public const int ActionBar_Transparent_Dorleza = 2131361807;
			
			// aapt resource value: 0x7f0a0012
			public const int ActionBarTabStyle_Dorleza = 2131361810;
			
			// aapt resource value: 0x7f0a0016
			public const int ActionButton_CloseMode_Dorleza = 2131361814;
			
			// aapt resource value: 0x7f0a0000
			public const int Bubble_TextAppearance_Dark = 2131361792;
			
			// aapt resource value: 0x7f0a0001
			public const int Bubble_TextAppearance_Light = 2131361793;
			
			// aapt resource value: 0x7f0a0002
			public const int ClusterIcon_TextAppearance = 2131361794;
			
			// aapt resource value: 0x7f0a0011
			public const int DropDownListView_Dorleza = 2131361809;
			
			// aapt resource value: 0x7f0a0013
			public const int DropDownNav_Dorleza = 2131361811;
			
			// aapt resource value: 0x7f0a0014
			public const int DropDownNavDark_Dorleza = 2131361812;
			
			// aapt resource value: 0x7f0a001c
			public const int EditTextStyle = 2131361820;
			
			// aapt resource value: 0x7f0a0003
			public const int HoloProgressMedium = 2131361795;
			
			// aapt resource value: 0x7f0a0010
			public const int PopupMenu_Dorleza = 2131361808;
			
			// aapt resource value: 0x7f0a0008
			public const int PrefTest = 2131361800;
			
			// aapt resource value: 0x7f0a0009
			public const int PreferenceHeaderList2 = 2131361801;
			
			// aapt resource value: 0x7f0a0015
			public const int ProgressBar_Dorleza = 2131361813;
			
			// aapt resource value: 0x7f0a0022
			public const int TextAppearance_TabPageIndicator = 2131361826;
			
			// aapt resource value: 0x7f0a0007
			public const int Theme_Dorleza = 2131361799;
			
			// aapt resource value: 0x7f0a000c
			public const int Theme_Dorleza_MintActionBar = 2131361804;
			
			// aapt resource value: 0x7f0a000d
			public const int Theme_Dorleza_MintActionBarText = 2131361805;
			
			// aapt resource value: 0x7f0a0017
			public const int Theme_Dorleza_Widget = 2131361815;
			
			// aapt resource value: 0x7f0a000b
			public const int Theme_DorlezaMint = 2131361803;
			
			// aapt resource value: 0x7f0a000a
			public const int Theme_DorlezaSlide = 2131361802;
			
			// aapt resource value: 0x7f0a001a
			public const int Theme_LoginScreen = 2131361818;
			
			// aapt resource value: 0x7f0a0018
			public const int Theme_Splash = 2131361816;
			
			// aapt resource value: 0x7f0a0019
			public const int Theme_Splash2 = 2131361817;
			
			// aapt resource value: 0x7f0a001d
			public const int Widget = 2131361821;
			
			// aapt resource value: 0x7f0a001e
			public const int Widget_CirclePageIndicator = 2131361822;
			
			// aapt resource value: 0x7f0a0020
			public const int Widget_TabPageIndicator = 2131361824;
			
			// aapt resource value: 0x7f0a0021
			public const int Widget_TabPageIndicator_Text = 2131361825;
			
			// aapt resource value: 0x7f0a001f
			public const int Widget_TitlePageIndicator = 2131361823;
			
			// aapt resource value: 0x7f0a0004
			public const int com_facebook_loginview_default_style = 2131361796;
			
			// aapt resource value: 0x7f0a0005
			public const int com_facebook_loginview_silver_style = 2131361797;
			
			// aapt resource value: 0x7f0a0023
			public const int get_offer_button_text = 2131361827;
			
			// aapt resource value: 0x7f0a001b
			public const int greenButton = 2131361819;
			
			// aapt resource value: 0x7f0a0006
			public const int tooltip_bubble_text = 2131361798;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
		
		public class Xml
		{
			
			// aapt resource value: 0x7f050000
			public const int Preference = 2131034112;
			
			static Xml()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Xml()
			{
			}
		}
		
		public class Styleable
		{
			public static int[] AdsAttrs = new int[] {
					2130771968,
					2130771969};
			
			// aapt resource value: 0
			public const int AdsAttrs_adSize = 0;
			
			// aapt resource value: 1
			public const int AdsAttrs_adUnitId = 1;
			
			public static int[] CirclePageIndicator = new int[] {
					2130772033,
					2130772034,
					2130772035,
					2130772036,
					2130772037,
					2130772038,
					2130772039,
					2130772040};
			
			// aapt resource value: 0
			public const int CirclePageIndicator_centered = 0;
			
			// aapt resource value: 1
			public const int CirclePageIndicator_fillColor = 1;
			
			// aapt resource value: 3
			public const int CirclePageIndicator_orientation = 3;
			
			// aapt resource value: 2
			public const int CirclePageIndicator_pageColor = 2;
			
			// aapt resource value: 4
			public const int CirclePageIndicator_radius = 4;
			
			// aapt resource value: 5
			public const int CirclePageIndicator_snap = 5;
			
			// aapt resource value: 6
			public const int CirclePageIndicator_strokeColor = 6;
			
			// aapt resource value: 7
			public const int CirclePageIndicator_strokeWidth = 7;
			
			public static int[] MapAttrs = new int[] {
					2130771970,
					2130771971,
					2130771972,
					2130771973,
					2130771974,
					2130771975,
					2130771976,
					2130771977,
					2130771978,
					2130771979,
					2130771980,
					2130771981,
					2130771982,
					2130771983};
			
			// aapt resource value: 1
			public const int MapAttrs_cameraBearing = 1;
			
			// aapt resource value: 2
			public const int MapAttrs_cameraTargetLat = 2;
			
			// aapt resource value: 3
			public const int MapAttrs_cameraTargetLng = 3;
			
			// aapt resource value: 4
			public const int MapAttrs_cameraTilt = 4;
			
			// aapt resource value: 5
			public const int MapAttrs_cameraZoom = 5;
			
			// aapt resource value: 0
			public const int MapAttrs_mapType = 0;
			
			// aapt resource value: 6
			public const int MapAttrs_uiCompass = 6;
			
			// aapt resource value: 7
			public const int MapAttrs_uiRotateGestures = 7;
			
			// aapt resource value: 8
			public const int MapAttrs_uiScrollGestures = 8;
			
			// aapt resource value: 9
			public const int MapAttrs_uiTiltGestures = 9;
			
			// aapt resource value: 10
			public const int MapAttrs_uiZoomControls = 10;
			
			// aapt resource value: 11
			public const int MapAttrs_uiZoomGestures = 11;
			
			// aapt resource value: 12
			public const int MapAttrs_useViewLifecycle = 12;
			
			// aapt resource value: 13
			public const int MapAttrs_zOrderOnTop = 13;
			
			public static int[] PullToRefresharpWrapper = new int[] {
					2130771984,
					2130771985,
					2130771986,
					2130771987,
					2130771988,
					2130771989,
					2130771990,
					2130771991,
					2130771992,
					2130771993,
					2130771994,
					2130771995,
					2130771996};
			
			// aapt resource value: 1
			public const int PullToRefresharpWrapper_contentViewId = 1;
			
			// aapt resource value: 12
			public const int PullToRefresharpWrapper_fastScrollThumbWidth = 12;
			
			// aapt resource value: 10
			public const int PullToRefresharpWrapper_headerIconDrawable = 10;
			
			// aapt resource value: 0
			public const int PullToRefresharpWrapper_headerId = 0;
			
			// aapt resource value: 9
			public const int PullToRefresharpWrapper_headerTextColor = 9;
			
			// aapt resource value: 8
			public const int PullToRefresharpWrapper_ptrHeaderBackground = 8;
			
			// aapt resource value: 2
			public const int PullToRefresharpWrapper_pullDownProgressIndicatorId = 2;
			
			// aapt resource value: 4
			public const int PullToRefresharpWrapper_pullDownTension = 4;
			
			// aapt resource value: 11
			public const int PullToRefresharpWrapper_pullEnabled = 11;
			
			// aapt resource value: 5
			public const int PullToRefresharpWrapper_pullToRefreshText = 5;
			
			// aapt resource value: 7
			public const int PullToRefresharpWrapper_refreshingText = 7;
			
			// aapt resource value: 6
			public const int PullToRefresharpWrapper_releaseToRefreshText = 6;
			
			// aapt resource value: 3
			public const int PullToRefresharpWrapper_snapbackDuration = 3;
			
			public static int[] SlidingMenu = new int[] {
					2130771997,
					2130771998,
					2130771999,
					2130772000,
					2130772001,
					2130772002,
					2130772003,
					2130772004,
					2130772005,
					2130772006,
					2130772007,
					2130772008,
					2130772009,
					2130772010};
			
			// aapt resource value: 3
			public const int SlidingMenu_behindOffset = 3;
			
			// aapt resource value: 5
			public const int SlidingMenu_behindScrollScale = 5;
			
			// aapt resource value: 4
			public const int SlidingMenu_behindWidth = 4;
			
			// aapt resource value: 11
			public const int SlidingMenu_fadeDegree = 11;
			
			// aapt resource value: 10
			public const int SlidingMenu_fadeEnabled = 10;
			
			// aapt resource value: 0
			public const int SlidingMenu_mode = 0;
			
			// aapt resource value: 13
			public const int SlidingMenu_selectorDrawable = 13;
			
			// aapt resource value: 12
			public const int SlidingMenu_selectorEnabled = 12;
			
			// aapt resource value: 8
			public const int SlidingMenu_shadowDrawable = 8;
			
			// aapt resource value: 9
			public const int SlidingMenu_shadowWidth = 9;
			
			// aapt resource value: 6
			public const int SlidingMenu_touchModeAbove = 6;
			
			// aapt resource value: 7
			public const int SlidingMenu_touchModeBehind = 7;
			
			// aapt resource value: 1
			public const int SlidingMenu_viewAbove = 1;
			
			// aapt resource value: 2
			public const int SlidingMenu_viewBehind = 2;
			
			public static int[] TitlePageIndicator = new int[] {
					2130772041,
					2130772042,
					2130772043,
					2130772044,
					2130772045,
					2130772046,
					2130772047,
					2130772048,
					2130772049,
					2130772050,
					2130772051,
					2130772052,
					2130772053};
			
			// aapt resource value: 0
			public const int TitlePageIndicator_clipPadding = 0;
			
			// aapt resource value: 1
			public const int TitlePageIndicator_footerColor = 1;
			
			// aapt resource value: 4
			public const int TitlePageIndicator_footerIndicatorHeight = 4;
			
			// aapt resource value: 3
			public const int TitlePageIndicator_footerIndicatorStyle = 3;
			
			// aapt resource value: 5
			public const int TitlePageIndicator_footerIndicatorUnderlinePadding = 5;
			
			// aapt resource value: 2
			public const int TitlePageIndicator_footerLineHeight = 2;
			
			// aapt resource value: 6
			public const int TitlePageIndicator_footerPadding = 6;
			
			// aapt resource value: 8
			public const int TitlePageIndicator_selectedBold = 8;
			
			// aapt resource value: 7
			public const int TitlePageIndicator_selectedColor = 7;
			
			// aapt resource value: 9
			public const int TitlePageIndicator_textColor = 9;
			
			// aapt resource value: 10
			public const int TitlePageIndicator_textSize = 10;
			
			// aapt resource value: 11
			public const int TitlePageIndicator_titlePadding = 11;
			
			// aapt resource value: 12
			public const int TitlePageIndicator_topPadding = 12;
			
			public static int[] ViewPagerIndicator = new int[] {
					2130772029,
					2130772030,
					2130772031,
					2130772032};
			
			// aapt resource value: 0
			public const int ViewPagerIndicator_vpiCirclePageIndicatorStyle = 0;
			
			// aapt resource value: 2
			public const int ViewPagerIndicator_vpiTabPageIndicatorStyle = 2;
			
			// aapt resource value: 3
			public const int ViewPagerIndicator_vpiTabTextStyle = 3;
			
			// aapt resource value: 1
			public const int ViewPagerIndicator_vpiTitlePageIndicatorStyle = 1;
			
			public static int[] com_facebook_friend_picker_fragment = new int[] {
					2130772018};
			
			// aapt resource value: 0
			public const int com_facebook_friend_picker_fragment_multi_select = 0;
			
			public static int[] com_facebook_login_view = new int[] {
					2130772023,
					2130772024,
					2130772025,
					2130772026};
			
			// aapt resource value: 0
			public const int com_facebook_login_view_confirm_logout = 0;
			
			// aapt resource value: 1
			public const int com_facebook_login_view_fetch_user_info = 1;
			
			// aapt resource value: 2
			public const int com_facebook_login_view_login_text = 2;
			
			// aapt resource value: 3
			public const int com_facebook_login_view_logout_text = 3;
			
			public static int[] com_facebook_picker_fragment = new int[] {
					2130772011,
					2130772012,
					2130772013,
					2130772014,
					2130772015,
					2130772016,
					2130772017};
			
			// aapt resource value: 6
			public const int com_facebook_picker_fragment_done_button_background = 6;
			
			// aapt resource value: 4
			public const int com_facebook_picker_fragment_done_button_text = 4;
			
			// aapt resource value: 1
			public const int com_facebook_picker_fragment_extra_fields = 1;
			
			// aapt resource value: 0
			public const int com_facebook_picker_fragment_show_pictures = 0;
			
			// aapt resource value: 2
			public const int com_facebook_picker_fragment_show_title_bar = 2;
			
			// aapt resource value: 5
			public const int com_facebook_picker_fragment_title_bar_background = 5;
			
			// aapt resource value: 3
			public const int com_facebook_picker_fragment_title_text = 3;
			
			public static int[] com_facebook_place_picker_fragment = new int[] {
					2130772019,
					2130772020,
					2130772021,
					2130772022};
			
			// aapt resource value: 0
			public const int com_facebook_place_picker_fragment_radius_in_meters = 0;
			
			// aapt resource value: 1
			public const int com_facebook_place_picker_fragment_results_limit = 1;
			
			// aapt resource value: 2
			public const int com_facebook_place_picker_fragment_search_text = 2;
			
			// aapt resource value: 3
			public const int com_facebook_place_picker_fragment_show_search_box = 3;
			
			public static int[] com_facebook_profile_picture_view = new int[] {
					2130772027,
					2130772028};
			
			// aapt resource value: 1
			public const int com_facebook_profile_picture_view_is_cropped = 1;
			
			// aapt resource value: 0
			public const int com_facebook_profile_picture_view_preset_size = 0;
			
			static Styleable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable()
			{
			}
		}
	}
}
#pragma warning restore 1591
