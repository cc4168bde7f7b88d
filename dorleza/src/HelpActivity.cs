/*
 * Presents three BlankFragment pages in a ViewPager with the depth swipe animation and a circle
 * page indicator. HelpAdapter serves the fragments from a list built in OnCreate. The title is
 * styled the same way as the other screens. Start and stop are reported to analytics tracking, and
 * up or back leaves with the exit animation.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Util;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Text.Style;

namespace dorleza
{
	[Activity (Label = "@string/help_title", ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait, Theme = "@style/Theme.DorlezaMint")]
	public class HelpActivity : FragmentActivity
	{


		public HelpAdapter mAdapter;
		public ViewPager mPager;
		public ViewPagerIndicator.PageIndicator mIndicator;

		public HelpActivity() : base()
		{			
		}			

		protected override void OnStart()
		{
			base.OnStart ();
			// The rest of your onStart() code.
			Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStart(this);
		}

		protected override void OnStop()
		{
			base.OnStop();  // Always call the superclass method first            

			// The rest of your onStop() code.
			Google.Analytics.Tracking.EasyTracker.GetInstance(this).ActivityStop(this); 
		}

		/// <summary>
		/// Serves fragments by position from the list it was given. Count is that list's size, so
		/// the pager never asks beyond it.
		/// </summary>
		public class HelpAdapter : Android.Support.V4.App.FragmentPagerAdapter
		{			
			private List<Android.Support.V4.App.Fragment> fragments;

			public HelpAdapter (Context context, Android.Support.V4.App.FragmentManager fm, List<Android.Support.V4.App.Fragment> frags) : base(fm)
			{
				fragments = frags;
			}				

			public override Android.Support.V4.App.Fragment GetItem (int position)
			{				
				return this.fragments[position];
			}

			public override int Count
			{
				get { return this.fragments.Count; }
			}
		}			

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
			case global::Android.Resource.Id.Home: 
				Finish();        
				OverridePendingTransition (Resource.Animation.anim_double_stay, Resource.Animation.anim_double_flyout);
				return(true);
			}
			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed ()
		{
			base.OnBackPressed ();
			OverridePendingTransition (Resource.Animation.anim_double_stay, Resource.Animation.anim_double_flyout);
		}			


		protected override void OnCreate(Bundle bundle)
		{ 			
			base.OnCreate(bundle);
			SetContentView(Resource.Layout.activity_help);

			// The activity label, upper-cased and given a bold typeface span over its full length,
			// becomes the action bar title.
			var TitleString = new Android.Text.SpannableString(Title.ToUpper());
			TitleString.SetSpan (new CustomTypefaceSpan("", App.GetFontBold(this)), 0, TitleString.Length(), Android.Text.SpanTypes.ExclusiveExclusive);
			var title = TitleString.SubSequenceFormatted(0, TitleString.Length());
			this.ActionBar.TitleFormatted = title;
			this.ActionBar.SetDisplayHomeAsUpEnabled(true);

			// Each BlankFragment gets a number from 1 to 3, and the order they are added to the
			// list sets the page order.
			BlankFragment f1 = new BlankFragment(1);
			BlankFragment f2 = new BlankFragment(2);
			BlankFragment f3 = new BlankFragment(3);

			List<Android.Support.V4.App.Fragment> fragments = new List<Android.Support.V4.App.Fragment>();
			fragments.Add(f1);
			fragments.Add(f2);
			fragments.Add(f3);

			mAdapter = new HelpAdapter(this, SupportFragmentManager, fragments);
			mPager = FindViewById<ViewPager>(Resource.Id.vp_main);
			mPager.Adapter = mAdapter;
			// Passing true draws pages last to first, which the depth transformer needs so the
			// incoming page is drawn beneath the current one.
			mPager.SetPageTransformer(true, new DepthPageTransformer());


			mIndicator = FindViewById<ViewPagerIndicator.CirclePageIndicator>(Resource.Id.indicator);
			// The indicator is bound after the pager has its adapter, so it can read the page
			// count.
			mIndicator.SetViewPager(mPager);
		}
	}
}
