/*
 * Forwards calls from C# to static methods of a Java class through JNI, returning either a double
 * or a wrapped LatLng. Every wrapper looks up its Java method ID the first time it runs, keeps it
 * in a static field, and calls through class_ref on later calls too. List arguments become
 * temporary Java list handles that are released right after the call. LatLng results come back as
 * managed wrappers that own the returned local reference. There is no per-instance state, and the
 * protected constructor only wraps an existing Java reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.App;
using Android.Gms.Maps.Model;

namespace Android.Gms.Maps.Utils
{
	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw=true means no Android callable
	/// wrapper is produced, so Java code cannot construct or subclass it through this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/SphericalUtil", DoNotGenerateAcw=true)]
	public class SphericalUtil : global::Java.Lang.Object {
		/// <summary>
		/// Zero until the first class lookup; FindClass fills it through the ref argument and
		/// returns the stored handle on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/SphericalUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Tells the binding base class which Java class this wrapper corresponds to when it
		/// resolves calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, used together with it to recognise instances
		/// of exactly this type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SphericalUtil); }
		}

		/// <summary>
		/// Wraps an existing Java object handle; transfer decides whether the wrapper takes over
		/// the reference or copies it.
		/// </summary>
		protected SphericalUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached JNI method ID; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		static IntPtr id_computeArea_Ljava_util_List_;
		[Register ("computeArea", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeArea (IList<Android.Gms.Maps.Model.LatLng> p0)
		{
			// The lookup runs only while the cached ID is zero, so later calls skip the
			// reflection-style search; the signature string must match the Java method exactly or
			// the lookup fails.
			if (id_computeArea_Ljava_util_List_ == IntPtr.Zero)
				id_computeArea_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "computeArea", "(Ljava/util/List;)D");
			// Copies the managed list into a new Java list and returns a local reference, which
			// the Java method needs because it takes a java.util.List rather than a managed IList.
			IntPtr native_p0 = JavaList<LatLng>.ToLocalJniHandle (p0);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_computeArea_Ljava_util_List_, new JValue (native_p0));
			// Releases the temporary list handle after the double has been read; skipping this
			// would leave local references piling up in the current JNI frame across repeated
			// calls.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_computeDistanceBetween_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_;
		[Register ("computeDistanceBetween", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double ComputeDistanceBetween (Android.Gms.Maps.Model.LatLng p0, Android.Gms.Maps.Model.LatLng p1)
		{
			if (id_computeDistanceBetween_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
				id_computeDistanceBetween_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetStaticMethodID (class_ref, "computeDistanceBetween", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D");
			// Each LatLng is passed by its own Java handle, so no temporary reference is created
			// and none needs deleting.
			var __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_computeDistanceBetween_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_, new JValue (p0), new JValue (p1));
			return __ret;
		}

		static IntPtr id_computeHeading_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_;
		[Register ("computeHeading", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double ComputeHeading (Android.Gms.Maps.Model.LatLng p0, Android.Gms.Maps.Model.LatLng p1)
		{
			if (id_computeHeading_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
				id_computeHeading_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetStaticMethodID (class_ref, "computeHeading", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D");
			// Same two-point pattern as the distance call, differing only in the cached method ID
			// and the Java method name.
			var __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_computeHeading_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_, new JValue (p0), new JValue (p1));
			return __ret;
		}

		static IntPtr id_computeLength_Ljava_util_List_;
		[Register ("computeLength", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeLength (IList<Android.Gms.Maps.Model.LatLng> p0)
		{
			if (id_computeLength_Ljava_util_List_ == IntPtr.Zero)
				id_computeLength_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "computeLength", "(Ljava/util/List;)D");
			// Same convert, call and release sequence as ComputeArea, applied to a different Java
			// method.
			IntPtr native_p0 = JavaList<LatLng>.ToLocalJniHandle (p0);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_computeLength_Ljava_util_List_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_computeOffset_Lcom_google_android_gms_maps_model_LatLng_DD;
		/// <summary>
		/// The signature takes a LatLng and two doubles and returns a LatLng, so the result goes
		/// through CallStaticObjectMethod instead of the double variant.
		/// </summary>
		[Register ("computeOffset", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe Android.Gms.Maps.Model.LatLng ComputeOffset (Android.Gms.Maps.Model.LatLng p0, double p1, double p2)
		{
			if (id_computeOffset_Lcom_google_android_gms_maps_model_LatLng_DD == IntPtr.Zero)
				id_computeOffset_Lcom_google_android_gms_maps_model_LatLng_DD = JNIEnv.GetStaticMethodID (class_ref, "computeOffset", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;");
			// The returned handle is a local reference; TransferLocalRef hands it to the new
			// managed wrapper, which then owns and later releases it, so no explicit
			// DeleteLocalRef follows.
			Android.Gms.Maps.Model.LatLng __ret = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Model.LatLng> (JNIEnv.CallStaticObjectMethod  (class_ref, id_computeOffset_Lcom_google_android_gms_maps_model_LatLng_DD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_computeOffsetOrigin_Lcom_google_android_gms_maps_model_LatLng_DD;
		[Register ("computeOffsetOrigin", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe Android.Gms.Maps.Model.LatLng ComputeOffsetOrigin (Android.Gms.Maps.Model.LatLng p0, double p1, double p2)
		{
			if (id_computeOffsetOrigin_Lcom_google_android_gms_maps_model_LatLng_DD == IntPtr.Zero)
				id_computeOffsetOrigin_Lcom_google_android_gms_maps_model_LatLng_DD = JNIEnv.GetStaticMethodID (class_ref, "computeOffsetOrigin", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;");
			// Same object-returning pattern as ComputeOffset; only the cached ID and Java method
			// differ.
			Android.Gms.Maps.Model.LatLng __ret = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Model.LatLng> (JNIEnv.CallStaticObjectMethod  (class_ref, id_computeOffsetOrigin_Lcom_google_android_gms_maps_model_LatLng_DD, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static IntPtr id_computeSignedArea_Ljava_util_List_;
		[Register ("computeSignedArea", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeSignedArea (IList<Android.Gms.Maps.Model.LatLng> p0)
		{
			if (id_computeSignedArea_Ljava_util_List_ == IntPtr.Zero)
				id_computeSignedArea_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "computeSignedArea", "(Ljava/util/List;)D");
			// The list handle is created, used once and deleted within this call, so p0 itself is
			// never kept by the Java side through this handle.
			IntPtr native_p0 = JavaList<LatLng>.ToLocalJniHandle (p0);
			double __ret = JNIEnv.CallStaticDoubleMethod  (class_ref, id_computeSignedArea_Ljava_util_List_, new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static IntPtr id_interpolate_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_D;
		[Register ("interpolate", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;D)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe Android.Gms.Maps.Model.LatLng Interpolate (Android.Gms.Maps.Model.LatLng p0, Android.Gms.Maps.Model.LatLng p1, double p2)
		{
			if (id_interpolate_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_D == IntPtr.Zero)
				id_interpolate_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_D = JNIEnv.GetStaticMethodID (class_ref, "interpolate", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;D)Lcom/google/android/gms/maps/model/LatLng;");
			// Two LatLng handles and one double are passed in that order, matching the (LatLng,
			// LatLng, D) signature; the returned LatLng reference is transferred to the managed
			// wrapper.
			Android.Gms.Maps.Model.LatLng __ret = global::Java.Lang.Object.GetObject<Android.Gms.Maps.Model.LatLng> (JNIEnv.CallStaticObjectMethod  (class_ref, id_interpolate_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_D, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

	}
}
