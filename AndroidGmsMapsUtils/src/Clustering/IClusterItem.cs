/*
 * Binds the Java ClusterItem interface, whose only member is Position. IClusterItemInvoker wraps a
 * Java object that implements it, checking the handle's type, keeping a global reference to its
 * class and calling getPosition through a lazily looked-up method ID. n_GetPosition lets Java read
 * Position from a managed implementation, through a delegate built once by GetGetPositionHandler.
 */
using System;
using Android.Gms.Maps.Model;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Clustering {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']"
	[Register ("com/google/maps/android/clustering/ClusterItem", "", "Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker")]
	public partial interface IClusterItem : IJavaObject {

		/// <summary>
		/// The position the clustering code reads from each item; a managed class that derives from
		/// Java.Lang.Object and implements this interface is reached from Java through
		/// n_GetPosition.
		/// </summary>
		LatLng Position {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterItem']/method[@name='getPosition' and count(parameter)=0]"
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Android.Gms.Maps.Utils.Clustering.IClusterItemInvoker, GoogleMapsUtility")] get;
		}

	}

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterItem", DoNotGenerateAcw=true)]
	internal class IClusterItemInvoker : global::Java.Lang.Object, IClusterItem {

		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterItem");
		IntPtr class_ref;

		public static IClusterItem GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IClusterItem> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterItem"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate fails before the base constructor runs if the object does not implement
		/// ClusterItem; the class reference is then made global so the lazy method lookup can use
		/// it after this frame.
		/// </summary>
		public IClusterItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IClusterItemInvoker); }
		}

		static Delegate cb_getPosition;
#pragma warning disable 0169
		static Delegate GetGetPositionHandler ()
		{
			if (cb_getPosition == null)
				cb_getPosition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPosition);
			return cb_getPosition;
		}

		static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
		{
			IClusterItem __this = global::Java.Lang.Object.GetObject<IClusterItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed LatLng is returned to Java as a new local handle, which the Java caller
			// receives.
			return JNIEnv.ToLocalJniHandle (__this.Position);
		}
#pragma warning restore 0169

		IntPtr id_getPosition;
		public unsafe LatLng Position {
			get {
				if (id_getPosition == IntPtr.Zero)
					id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
				// The returned local reference is owned by the LatLng wrapper made here.
				return global::Java.Lang.Object.GetObject<LatLng> (JNIEnv.CallObjectMethod (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
