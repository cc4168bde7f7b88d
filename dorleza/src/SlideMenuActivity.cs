using System;
using SlidingMenuSharp.App;
using Android.Support.V4.App;
using Android.OS;
using Android.Views;
using Android.Content;

namespace dorleza
{
	/// <summary>
	/// Base activity that puts Fragment_Left_Menu into a sliding menu behind the content and
	/// configures the menu's shadow, offset, fade and full-screen touch. It can also register a
	/// receiver that finishes the activity when the logout broadcast arrives.
	/// </summary>
	public class SlideMenuActivity : SlidingFragmentActivity
	{
		protected Fragment Frag;
		public SlideMenuActivity () : base()
		{
		}

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			SetBehindContentView (Resource.Layout.Menu_Layout);
			// On a fresh start the menu fragment is added. After recreation the fragment manager
			// has already restored it, so it is only looked up, which avoids a duplicate.
			if (savedInstanceState == null)
			{		
				var trans = this.SupportFragmentManager.BeginTransaction ();	
				Frag = new Fragment_Left_Menu ();
				trans.Replace(Resource.Id.menuLayout, Frag);
				trans.Commit ();		
			}
			else
			{
				this.Frag = this.SupportFragmentManager.FindFragmentById(Resource.Id.menuLayout);
			}
			SlidingMenu.ShadowWidthRes = Resource.Dimension.shadow_width;
			SlidingMenu.BehindOffsetRes = Resource.Dimension.actionbar_home_width;
			SlidingMenu.ShadowDrawableRes = Resource.Drawable.shadow;
			SlidingMenu.FadeDegree = 0.25f;
			SlidingMenu.TouchModeAbove = SlidingMenuSharp.TouchMode.Fullscreen;

			ActionBar.SetDisplayHomeAsUpEnabled(true);
		}

		/// <summary>
		/// Sent by the log-out in the settings: every activity that registered for it finishes.
		/// </summary>
		public const string LOGOUT_ACTION = "pl.evsavan.dorleza.LOGOUT";

		BaseActivityReceiver baseActivityReceiver;

		/// <summary>
		/// Must be paired with unRegisterBaseActivityReceiver. Each call stores a new receiver in
		/// the field, so only the most recently registered one can be unregistered.
		/// </summary>
		public void registerBaseActivityReceiver ()
		{
			baseActivityReceiver = new BaseActivityReceiver (this);
			RegisterReceiver (baseActivityReceiver, new IntentFilter (LOGOUT_ACTION));
		}

		public void unRegisterBaseActivityReceiver ()
		{
			UnregisterReceiver (baseActivityReceiver);
		}

		class BaseActivityReceiver : BroadcastReceiver
		{
			Android.App.Activity _activity;

			public BaseActivityReceiver (Android.App.Activity activity)
			{
				_activity = activity;
			}

			/// <summary>
			/// Any broadcast matching the filter finishes the captured activity; the intent's
			/// contents are not read.
			/// </summary>
			public override void OnReceive (Context context, Intent intent)
			{
				_activity.Finish ();
			}
		}
	}

}
