/*
 * Wraps three Java classes from a maps utility library so that C# code can call them through JNI:
 * a projection between LatLng values and points, a Point subclass, and static polygon and polyline
 * helpers. Each class looks up its Java class once through FindClass, and each method looks up its
 * JNI method ID on first use and keeps it in a static field. The projection's instance methods
 * call Java either virtually or non-virtually, depending on whether the object is a managed
 * subclass, and native callback stubs let Java code reach managed overrides. PolyUtil methods turn
 * managed lists and strings into temporary JNI local references, call the static Java method, and
 * then delete those references.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Lang;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Geometry;

namespace Android.Gms.Maps.Utils
{	
	namespace Projection
	{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']"
	[global::Android.Runtime.Register ("com/google/maps/android/projection/SphericalMercatorProjection", DoNotGenerateAcw=true)]
	public partial class SphericalMercatorProjection : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI class reference, filled in by FindClass through the ref argument on the first
		/// read of class_ref and reused by every later read.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every method ID lookup and static call in this class goes through this property, so the
		/// Java class is resolved lazily the first time any member needs it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/projection/SphericalMercatorProjection", ref java_class_handle);
			}
		}

		/// <summary>
		/// Compared against the runtime class in ToLatLng and ToPoint to choose between virtual and
		/// non-virtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// When GetType() equals this type, the object is a plain wrapper rather than a managed
		/// subclass, and the Java call can dispatch virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SphericalMercatorProjection); }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected SphericalMercatorProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the (D)V signature, zero until the first direct construction looks it
		/// up.
		/// </summary>
		static IntPtr id_ctor_D;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']/constructor[@name='SphericalMercatorProjection' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register (".ctor", "(D)V", "")]
		public SphericalMercatorProjection (double p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creating another one
			// here would give this wrapper a second Java peer.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass the Java instance is created from GetType(), so the Java
			// object matches the subclass rather than the base Java class.
			if (GetType () != typeof (SphericalMercatorProjection)) {
				// Creation takes two steps: the handle is attached with TransferLocalRef first,
				// and FinishCreateInstance then runs the Java constructor on that handle with the
				// same argument.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(D)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(D)V", new JValue (p0));
				return;
			}

			// The constructor ID is looked up only once; later constructions of the exact type
			// reuse it.
			if (id_ctor_D == IntPtr.Zero)
				id_ctor_D = JNIEnv.GetMethodID (class_ref, "<init>", "(D)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_D, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_D, new JValue (p0));
		}
		/// <summary>
		/// Cached delegate for the Java-to-managed toLatLng callback, created on first request so
		/// the same delegate is handed out every time.
		/// </summary>
		static Delegate cb_toLatLng_Lcom_google_maps_android_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on ToLatLng, so the runtime calls
		/// it by that name to obtain the native entry point for managed overrides.
		/// </summary>
		static Delegate GetToLatLng_Lcom_google_maps_android_geometry_Point_Handler ()
		{
			if (cb_toLatLng_Lcom_google_maps_android_geometry_Point_ == null)
				cb_toLatLng_Lcom_google_maps_android_geometry_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToLatLng_Lcom_google_maps_android_geometry_Point_);
			return cb_toLatLng_Lcom_google_maps_android_geometry_Point_;
		}

		/// <summary>
		/// Entry point Java calls when toLatLng is invoked on an object backed by a managed
		/// subclass; it turns raw handles into managed objects, calls the virtual C# method and
		/// returns a JNI handle.
		/// </summary>
		static IntPtr n_ToLatLng_Lcom_google_maps_android_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the receiver and argument handles belong to the Java
			// caller, so the wrappers must not take them over or release them.
			global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Geometry.Point p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Geometry.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			LatLng __ret = __this.ToLatLng (p0);
			// The managed result goes back to Java as a new local reference, which the Java side
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		static IntPtr id_toLatLng_Lcom_google_maps_android_geometry_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']/method[@name='toLatLng' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.geometry.Point']]"
		[Register ("toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;", "GetToLatLng_Lcom_google_maps_android_geometry_Point_Handler")]
		public virtual unsafe LatLng ToLatLng (global::Android.Gms.Maps.Utils.Geometry.Point p0)
		{
			// Method ID for toLatLng, looked up on the first call and reused for every later call.
			if (id_toLatLng_Lcom_google_maps_android_geometry_Point_ == IntPtr.Zero)
				id_toLatLng_Lcom_google_maps_android_geometry_Point_ = JNIEnv.GetMethodID (class_ref, "toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;");
			// An exact-type wrapper calls Java virtually; a managed subclass calls the Java
			// implementation of ThresholdClass non-virtually, so that a managed override calling
			// the base method ends up in Java code instead of looping back through the callback
			// into itself. The non-virtual branch looks up its method ID on each call. In both
			// branches TransferLocalRef gives the returned LatLng wrapper ownership of the result
			// reference.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod (Handle, id_toLatLng_Lcom_google_maps_android_geometry_Point_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for the toPoint callback, built lazily in the same way as the toLatLng
		/// one.
		/// </summary>
		static Delegate cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ToPoint, so the runtime can bind
		/// Java's toPoint to a managed override.
		/// </summary>
		static Delegate GetToPoint_Lcom_google_android_gms_maps_model_LatLng_Handler ()
		{
			if (cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToPoint_Lcom_google_android_gms_maps_model_LatLng_);
			return cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
		}

		/// <summary>
		/// Java-to-managed stub for toPoint: it wraps the borrowed handles without taking
		/// ownership, calls the managed override and hands the result back as a local reference.
		/// </summary>
		static IntPtr n_ToPoint_Lcom_google_android_gms_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.SphericalMercatorProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The result has the projection Point type, a subclass of the geometry Point that
			// ToLatLng accepts, so a value from ToPoint can be passed straight back to ToLatLng.
			global::Android.Gms.Maps.Utils.Projection.Point __ret = __this.ToPoint (p0);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for toPoint, filled in on the first call.
		/// </summary>
		static IntPtr id_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='SphericalMercatorProjection']/method[@name='toPoint' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.LatLng']]"
		[Register ("toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;", "GetToPoint_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Utils.Projection.Point ToPoint (global::Android.Gms.Maps.Model.LatLng p0)
		{
			if (id_toPoint_Lcom_google_android_gms_maps_model_LatLng_ == IntPtr.Zero)
				id_toPoint_Lcom_google_android_gms_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;");
			// Uses the same dispatch rule as ToLatLng: a virtual call for the exact type,
			// otherwise a non-virtual call on ThresholdClass, with the ID looked up again on each
			// call.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.Point> (JNIEnv.CallObjectMethod (Handle, id_toPoint_Lcom_google_android_gms_maps_model_LatLng_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Projection.Point> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='Point']"
	[Obsolete ("This class is obsoleted in this android platform")]
	[global::Android.Runtime.Register ("com/google/maps/android/projection/Point", DoNotGenerateAcw=true)]
	public partial class Point : global::Android.Gms.Maps.Utils.Geometry.Point {
		/// <summary>
		/// Declared with new so that this class caches its own Java class reference instead of
		/// sharing the base Point's field.
		/// </summary>
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// Hides the base class_ref, so constructor lookups here resolve the projection Point Java
		/// class rather than the geometry Point class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/projection/Point", ref java_class_handle);
			}
		}

		/// <summary>
		/// Returns this class's reference, so base-class dispatch checks treat this type as its own
		/// Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Makes a plain Point count as an exact-type wrapper in the inherited dispatch checks.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		/// <summary>
		/// Wraps an existing Java Point handle; it passes the ownership choice through to the base
		/// wrapper.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the two-double signature, looked up on the first direct construction.
		/// </summary>
		static IntPtr id_ctor_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.projection']/class[@name='Point']/constructor[@name='Point' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public Point (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the object is already backed by Java and no new
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass of Point gets a Java instance created from its own type, using
			// the same two-step start and finish creation as the projection constructor.
			if (GetType () != typeof (Point)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(DD)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(DD)V", new JValue (p0), new JValue (p1));
				return;
			}

			// For the exact Point type, the cached (DD)V constructor ID is resolved once and then
			// reused.
			if (id_ctor_DD == IntPtr.Zero)
				id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, new JValue (p0), new JValue (p1));
		}

	}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']"
	[global::Android.Runtime.Register ("com/google/maps/android/PolyUtil", DoNotGenerateAcw=true)]
	public partial class PolyUtil : global::Java.Lang.Object {
		/// <summary>
		/// Cached class reference for PolyUtil, resolved by FindClass when class_ref is first read.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/PolyUtil", ref java_class_handle);
			}
		}

		/// <summary>
		/// Reported to the base object so it can tell which Java class this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PolyUtil); }
		}

		/// <summary>
		/// Wraps an existing Java PolyUtil handle; the methods below are all static and do not use
		/// an instance.
		/// </summary>
		protected PolyUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static method ID for containsLocation, zero until the first call.
		/// </summary>
		static IntPtr id_containsLocation_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='containsLocation' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.maps.model.LatLng'] and parameter[2][@type='java.util.List&lt;com.google.android.gms.maps.model.LatLng&gt;'] and parameter[3][@type='boolean']]"
		[Register ("containsLocation", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool ContainsLocation (LatLng p0, global::System.Collections.Generic.IList<LatLng> p1, bool p2)
		{
			// GetStaticMethodID is used because containsLocation is a static Java method; the ID
			// is cached after the first lookup.
			if (id_containsLocation_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z == IntPtr.Zero)
				id_containsLocation_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z = JNIEnv.GetStaticMethodID (class_ref, "containsLocation", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z");
			// Copies the managed list into a Java list and returns a local reference that this
			// method owns and has to delete.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p1);
			// The point goes in as a JNI object value, the list as its new local reference and the
			// flag as a Java boolean, in the order given by the Register signature.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_containsLocation_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			// Deleting the list reference after the call keeps repeated calls from using up the
			// JNI local reference table.
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Static method ID for decode, looked up on the first call.
		/// </summary>
		static IntPtr id_decode_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='decode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("decode", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<Android.Gms.Maps.Model.LatLng> Decode (string p0)
		{
			if (id_decode_Ljava_lang_String_ == IntPtr.Zero)
				id_decode_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "decode", "(Ljava/lang/String;)Ljava/util/List;");
			// Turns the C# string into a Java string local reference, which is deleted once the
			// call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// TransferLocalRef hands the returned Java list reference to the JavaList wrapper, so
			// the caller gets a list that is backed by Java rather than a managed copy.
			global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> __ret = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallStaticObjectMethod  (class_ref, id_decode_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// Only the argument string is released here; the result reference now belongs to the
			// returned list.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Static method ID for encode, cached after the first call.
		/// </summary>
		static IntPtr id_encode_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='encode' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.google.android.gms.maps.model.LatLng&gt;']]"
		[Register ("encode", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string Encode (global::System.Collections.Generic.IList<LatLng> p0)
		{
			if (id_encode_Ljava_util_List_ == IntPtr.Zero)
				id_encode_Ljava_util_List_ = JNIEnv.GetStaticMethodID (class_ref, "encode", "(Ljava/util/List;)Ljava/lang/String;");
			// Converts the LatLng list to a temporary Java list reference for the call.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p0);
			// GetString with TransferLocalRef reads the returned Java string into a C# string and
			// releases the Java reference.
			string __ret = JNIEnv.GetString (JNIEnv.CallStaticObjectMethod  (class_ref, id_encode_Ljava_util_List_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Method ID for the three-argument isLocationOnEdge overload.
		/// </summary>
		static IntPtr id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='isLocationOnEdge' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.maps.model.LatLng'] and parameter[2][@type='java.util.List&lt;com.google.android.gms.maps.model.LatLng&gt;'] and parameter[3][@type='boolean']]"
		[Register ("isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool IsLocationOnEdge (LatLng p0, global::System.Collections.Generic.IList<LatLng> p1, bool p2)
		{
			// Looked up once; the marshalling below follows the same order as ContainsLocation.
			if (id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z == IntPtr.Zero)
				id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z = JNIEnv.GetStaticMethodID (class_ref, "isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z");
			// Temporary Java copy of the vertex list, deleted after the call.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// The four-argument overload has its own field, because its JNI signature ends in ZD and
		/// so resolves to a different method ID.
		/// </summary>
		static IntPtr id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='isLocationOnEdge' and count(parameter)=4 and parameter[1][@type='com.google.android.gms.maps.model.LatLng'] and parameter[2][@type='java.util.List&lt;com.google.android.gms.maps.model.LatLng&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='double']]"
		[Register ("isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", "")]
		public static unsafe bool IsLocationOnEdge (LatLng p0, global::System.Collections.Generic.IList<LatLng> p1, bool p2, double p3)
		{
			// Resolves the (…ZD)Z signature, so the extra double is passed to Java as a primitive.
			if (id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD == IntPtr.Zero)
				id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD = JNIEnv.GetStaticMethodID (class_ref, "isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z");
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p1);
			// The double is passed as its own JValue after the boolean, matching the parameter
			// order in the signature.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocationOnEdge_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Method ID for the three-argument isLocationOnPath overload, filled in on first use.
		/// </summary>
		static IntPtr id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='isLocationOnPath' and count(parameter)=3 and parameter[1][@type='com.google.android.gms.maps.model.LatLng'] and parameter[2][@type='java.util.List&lt;com.google.android.gms.maps.model.LatLng&gt;'] and parameter[3][@type='boolean']]"
		[Register ("isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool IsLocationOnPath (LatLng p0, global::System.Collections.Generic.IList<LatLng> p1, bool p2)
		{
			// Static lookup with the same argument signature as the edge test, but against the
			// isLocationOnPath name.
			if (id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z == IntPtr.Zero)
				id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z = JNIEnv.GetStaticMethodID (class_ref, "isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z");
			// The list reference is created just before the call and deleted just after it, as in
			// every other list-taking method here.
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p1);
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_Z, new JValue (p0), new JValue (native_p1), new JValue (p2));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

		/// <summary>
		/// Separate method ID for the isLocationOnPath overload that ends in a double.
		/// </summary>
		static IntPtr id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android']/class[@name='PolyUtil']/method[@name='isLocationOnPath' and count(parameter)=4 and parameter[1][@type='com.google.android.gms.maps.model.LatLng'] and parameter[2][@type='java.util.List&lt;com.google.android.gms.maps.model.LatLng&gt;'] and parameter[3][@type='boolean'] and parameter[4][@type='double']]"
		[Register ("isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", "")]
		public static unsafe bool IsLocationOnPath (LatLng p0, global::System.Collections.Generic.IList<LatLng> p1, bool p2, double p3)
		{
			// Looked up with the ZD signature so this overload and the three-argument one do not
			// share an ID.
			if (id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD == IntPtr.Zero)
				id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD = JNIEnv.GetStaticMethodID (class_ref, "isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z");
			IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (p1);
			// The result is read as a Java boolean and returned after the temporary list reference
			// is deleted.
			bool __ret = JNIEnv.CallStaticBooleanMethod (class_ref, id_isLocationOnPath_Lcom_google_android_gms_maps_model_LatLng_Ljava_util_List_ZD, new JValue (p0), new JValue (native_p1), new JValue (p2), new JValue (p3));
			JNIEnv.DeleteLocalRef (native_p1);
			return __ret;
		}

	}
}
