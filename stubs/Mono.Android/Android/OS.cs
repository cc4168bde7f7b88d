// Stand-in for the Android host: Android.OS and Android.Animation types.
using System;
using Android.Runtime;

namespace Android.OS
{
	public partial class Handler : Java.Lang.Object
	{
		public Handler ()
		{
		}

		protected Handler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public sealed class MessageQueue
	{
		public interface IIdleHandler : IJavaObject
		{
			bool QueueIdle ();
		}
	}

	public abstract partial class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask ()
		{
		}

		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		protected abstract Java.Lang.Object DoInBackground (params Java.Lang.Object [] native_parms);

		protected virtual void OnPostExecute (Java.Lang.Object result)
		{
		}
	}
}

namespace Android.Animation
{
	public abstract class AnimatorListenerAdapter : Java.Lang.Object
	{
		protected AnimatorListenerAdapter ()
		{
		}

		protected AnimatorListenerAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	public class ValueAnimator : Java.Lang.Object
	{
		public interface IAnimatorUpdateListener : IJavaObject
		{
			void OnAnimationUpdate (ValueAnimator animation);
		}
	}
}
