/*
 * Exposes a Java cluster renderer and its nested helper classes to managed code through JNI. Every
 * bound method follows one path: the managed virtual method looks up and caches a Java method ID,
 * then calls into Java. A matching static n_ callback lets Java call back into a managed override
 * by finding the managed peer of the Java object. The cb_ and id_ statics are shared by all
 * instances and filled lazily on first use. Each method compares the runtime type with the bound
 * type to choose between a virtual and a nonvirtual Java call, which stops managed overrides and
 * Java dispatch from calling each other in a loop.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Android.Gms.Maps.Utils.Clustering.View
{
	using Projection = global::Android.Gms.Maps.Projection;
	/// <summary>
	/// Binds the existing Java class with this JNI name. DoNotGenerateAcw stops a Java wrapper from
	/// being emitted for this type itself, but managed subclasses still get their own, which is why
	/// the constructor and every virtual method check the runtime type.
	/// </summary>
	[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer", DoNotGenerateAcw = true)]
	public class DefaultClusterRenderer : Java.Lang.Object, IClusterRenderer
	{
		/// <summary>
		/// JNI class reference, empty until class_ref first runs. JNIEnv.FindClass fills it through
		/// the ref argument and later reads reuse it, so one lookup serves every instance.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Cached method ID of the three-argument Java constructor. It is used only on the path
		/// that creates an exact DefaultClusterRenderer; subclass creation resolves its constructor
		/// from the managed type instead.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_;
		/// <summary>
		/// Each cb_ field holds the delegate Java invokes when a managed subclass overrides the
		/// matching method. Each id_ field holds the cached Java method ID used when managed code
		/// calls into Java. Both start empty, are filled once on first use and are shared across
		/// all instances.
		/// </summary>
		static Delegate cb_getBucket_Lcom_google_maps_android_clustering_Cluster_;
		static IntPtr id_getBucket_Lcom_google_maps_android_clustering_Cluster_;
		static Delegate cb_getClusterText_I;
		static IntPtr id_getClusterText_I;
		static Delegate cb_onAdd;
		static IntPtr id_onAdd;
		static Delegate cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
		static IntPtr id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
		static Delegate cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
		static IntPtr id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
		static Delegate cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
		static IntPtr id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
		static Delegate cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
		static IntPtr id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
		static Delegate cb_onClustersChanged_Ljava_util_Set_;
		static IntPtr id_onClustersChanged_Ljava_util_Set_;
		static Delegate cb_onRemove;
		static IntPtr id_onRemove;
		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		static IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		static IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		static IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		static IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		static Delegate cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
		static IntPtr id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;

		/// <summary>
		/// Wraps a Java object that already exists, such as one Java passes to a callback. The
		/// transfer value tells the base class whether it takes over the JNI reference or leaves it
		/// with the caller.
		/// </summary>
		protected DefaultClusterRenderer (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java renderer from the context, map and cluster manager and makes this
		/// managed object its peer.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", "")]
		public DefaultClusterRenderer (Context p0, GoogleMap p1, ClusterManager p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime built this managed object for a Java
			// instance under construction; creating a second Java object here would leave one of
			// the two without a peer.
			if (Handle != IntPtr.Zero)
				return;

			// JNI descriptor of the constructor: three object parameters and a void return. The
			// same text goes to both the start and finish steps of the subclass path so that both
			// resolve the same constructor.
			const string signature = "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V";

			// A managed subclass has its own Java wrapper class, so the instance must be created
			// from GetType() rather than from the fixed class. Otherwise Java would hold a plain
			// renderer and never reach the subclass overrides.
			if (GetType () != typeof (DefaultClusterRenderer)) {
				// TransferLocalRef hands the new local reference to this object. The object keeps
				// its own reference from then on and the local one is released.
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), signature, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
					JniHandleOwnership.TransferLocalRef);
				// Allocation and the constructor run are split, so the handle is stored before the
				// Java constructor body executes. A virtual call made from that body can then find
				// this peer.
				JNIEnv.FinishCreateInstance (Handle, signature, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
				return;
			}

			// The method ID is fetched once and kept in the static field, so later constructions
			// skip the lookup.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_ = JNIEnv.GetMethodID (class_ref, "<init>", signature);

			// Same two-step creation as the subclass path, but it uses the cached ID against
			// class_ref. A fresh argument array is built for each step from the same three
			// parameters.
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_clustering_ClusterManager_, new JValue[] { new JValue (p0), new JValue (p1), new JValue (p2) });
		}

		/// <summary>
		/// Returns the class reference and performs the lookup only while java_class_handle is
		/// still empty.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer", ref java_class_handle); }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base type which Java class holds the base
		/// implementations that nonvirtual calls must target.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every bound method. When they are equal, no managed override
		/// can exist, so an ordinary virtual Java call is enough.
		/// </summary>
		protected override System.Type ThresholdType {
			get { return typeof (DefaultClusterRenderer); }
		}

		/// <summary>
		/// Named by the Register attribute on GetBucket. The runtime calls it when a subclass
		/// overrides GetBucket, to get the delegate that is registered as the Java method's native
		/// body.
		/// </summary>
		static Delegate GetGetBucket_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_getBucket_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_getBucket_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_GetBucket_Lcom_google_maps_android_clustering_Cluster_);
			return cb_getBucket_Lcom_google_maps_android_clustering_Cluster_;
		}

		/// <summary>
		/// Entry point when Java calls getBucket on a subclass peer. Both handles are wrapped
		/// without taking ownership, because those local references belong to the JNI call. The
		/// result goes through the managed virtual, so an override supplies the answer.
		/// </summary>
		static int n_GetBucket_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICluster cluster = Java.Lang.Object.GetObject<ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			return renderer.GetBucket (cluster);
		}

		/// <summary>
		/// The descriptor reads as: takes a Cluster, returns an int. The Java method and the
		/// managed one are matched by this name and descriptor.
		/// </summary>
		[Register ("getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I", "GetGetBucket_Lcom_google_maps_android_clustering_Cluster_Handler")]
		protected virtual int GetBucket (ICluster p0)
		{
			// The ID is cached for the exact-type path only; the nonvirtual branch resolves the
			// method against ThresholdClass each time it runs.
			if (id_getBucket_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
				id_getBucket_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I");

			// Example: take MyRenderer : DefaultClusterRenderer, which overrides GetBucket and
			// calls base.GetBucket. GetType() is MyRenderer, so this test fails. A virtual call
			// here would instead reach MyRenderer's Java wrapper, come back through n_GetBucket
			// into the override and recurse without end.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_getBucket_Lcom_google_maps_android_clustering_Cluster_, new JValue[] { new JValue (p0) });

			// The nonvirtual call runs the Java base body of getBucket directly on this object and
			// skips any override in the subclass wrapper.
			return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass,
				JNIEnv.GetMethodID (ThresholdClass, "getBucket", "(Lcom/google/maps/android/clustering/Cluster;)I"),
				new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// Builds the getClusterText delegate once. Its Func shape returns IntPtr, because the Java
		/// string travels back as a raw handle.
		/// </summary>
		static Delegate GetGetClusterText_IHandler ()
		{
			if (cb_getClusterText_I == null)
				cb_getClusterText_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetClusterText_I);
			return cb_getClusterText_I;
		}

		/// <summary>
		/// The int arrives as a plain value, since primitives cross JNI unwrapped. The managed
		/// result is turned into a new Java string local reference, which Java receives as the
		/// method's return.
		/// </summary>
		static IntPtr n_GetClusterText_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (renderer.GetClusterText (p0));
		}

		/// <summary>
		/// The descriptor (I)Ljava/lang/String; means an int in and a string out.
		/// </summary>
		[Register ("getClusterText", "(I)Ljava/lang/String;", "GetGetClusterText_IHandler")]
		protected virtual string GetClusterText (int p0)
		{
			if (id_getClusterText_I == IntPtr.Zero)
				id_getClusterText_I = JNIEnv.GetMethodID (class_ref, "getClusterText", "(I)Ljava/lang/String;");

			// GetString reads the returned Java string into a managed string. With
			// TransferLocalRef it also releases the local reference, so repeated calls do not pile
			// up references.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (
					JNIEnv.CallObjectMethod (Handle, id_getClusterText_I, new JValue[] { new JValue (p0) }),
					JniHandleOwnership.TransferLocalRef);

			// On the subclass path, the base body's string result is converted and its reference
			// released in the same way.
			return JNIEnv.GetString (
				JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "getClusterText", "(I)Ljava/lang/String;"),
					new JValue[] { new JValue (p0) }),
				JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The onAdd delegate takes only the environment and the object handle, because the method
		/// has no parameters.
		/// </summary>
		static Delegate GetOnAddHandler ()
		{
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAdd);
			return cb_onAdd;
		}

		/// <summary>
		/// Finds the managed peer of the Java object and forwards to OnAdd, so a managed override
		/// handles the Java call.
		/// </summary>
		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			renderer.OnAdd ();
		}

		/// <summary>
		/// Managed callers reach the Java body of onAdd through the branches below. A subclass
		/// override reaches it by calling base, which takes the nonvirtual branch.
		/// </summary>
		[Register ("onAdd", "()V", "GetOnAddHandler")]
		public virtual void OnAdd ()
		{
			if (id_onAdd == IntPtr.Zero)
				id_onAdd = JNIEnv.GetMethodID (class_ref, "onAdd", "()V");

			// With no arguments and no return value, only the object handle and the method ID go
			// to Java.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onAdd);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onAdd", "()V"));
		}

		/// <summary>
		/// Delegate shape has four handles: environment, this, the item and the marker options.
		/// </summary>
		static Delegate GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
		{
			if (cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
				cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_);
			return cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_;
		}

		/// <summary>
		/// The item is wrapped as a general Java object because the managed signature takes
		/// Java.Lang.Object rather than a cluster item interface. The options are wrapped as
		/// MarkerOptions; neither wrapper takes ownership.
		/// </summary>
		static void n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			MarkerOptions options = Java.Lang.Object.GetObject<MarkerOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			renderer.OnBeforeClusterItemRendered (item, options);
		}

		/// <summary>
		/// The managed side takes Java.Lang.Object while the Java side expects a ClusterItem. The
		/// JNI handle conversion below bridges the two.
		/// </summary>
		[Register ("onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
		protected virtual void OnBeforeClusterItemRendered (Java.Lang.Object p0, MarkerOptions p1)
		{
			if (id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ == IntPtr.Zero)
				id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNIEnv.GetMethodID (class_ref, "onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V");

			// Because the item is typed Java.Lang.Object, it is turned into a raw handle by hand.
			// ToLocalJniHandle creates a new local reference that this method owns.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_MarkerOptions_,
					new JValue[] { new JValue (native_p0), new JValue (p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V"),
					new JValue[] { new JValue (native_p0), new JValue (p1) });
			// Releases that local reference once Java returns; without this each call would leave
			// one local reference behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the cluster variant of the before-render hook, created on first request and
		/// then reused.
		/// </summary>
		static Delegate GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
		{
			if (cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
				cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_);
			return cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_;
		}

		/// <summary>
		/// Wraps the cluster as ICluster and the options as MarkerOptions, neither of them owned,
		/// then dispatches through the virtual so a subclass override runs.
		/// </summary>
		static void n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICluster cluster = Java.Lang.Object.GetObject<ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			MarkerOptions options = Java.Lang.Object.GetObject<MarkerOptions> (native_p1, JniHandleOwnership.DoNotTransfer);
			renderer.OnBeforeClusterRendered (cluster, options);
		}

		/// <summary>
		/// Unlike the item variant, both arguments go to JValue directly as typed wrappers, so no
		/// local reference is created or released here.
		/// </summary>
		[Register ("onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
		protected virtual void OnBeforeClusterRendered (ICluster p0, MarkerOptions p1)
		{
			if (id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ == IntPtr.Zero)
				id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNIEnv.GetMethodID (class_ref, "onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_MarkerOptions_,
					new JValue[] { new JValue (p0), new JValue (p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V"),
					new JValue[] { new JValue (p0), new JValue (p1) });
		}

		/// <summary>
		/// Delegate for the item-rendered hook, which passes a Marker instead of MarkerOptions.
		/// </summary>
		static Delegate GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Same shape as the item before-render callback, with a Marker in place of MarkerOptions.
		/// The item stays a general Java object.
		/// </summary>
		static void n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			Marker marker = Java.Lang.Object.GetObject<Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
			renderer.OnClusterItemRendered (item, marker);
		}

		/// <summary>
		/// The managed override receives the item and its Marker. This body only forwards the pair
		/// to Java's implementation.
		/// </summary>
		[Register ("onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual void OnClusterItemRendered (Java.Lang.Object p0, Marker p1)
		{
			if (id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V");

			// A local reference is needed for the Java.Lang.Object argument. It is released after
			// the call, as in OnBeforeClusterItemRendered.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem_Lcom_google_android_gms_maps_model_Marker_,
					new JValue[] { new JValue (native_p0), new JValue (p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V"),
					new JValue[] { new JValue (native_p0), new JValue (p1) });
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the cluster-rendered hook; its four-handle Action shape matches the item
		/// hooks.
		/// </summary>
		static Delegate GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Forwards the cluster and marker pair to the managed virtual; neither wrapper owns its
		/// handle.
		/// </summary>
		static void n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICluster cluster = Java.Lang.Object.GetObject<ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			Marker marker = Java.Lang.Object.GetObject<Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
			renderer.OnClusterRendered (cluster, marker);
		}

		/// <summary>
		/// Takes the same descriptor pattern as the cluster before-render hook, except that the
		/// second parameter is a Marker.
		/// </summary>
		[Register ("onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual void OnClusterRendered (ICluster p0, Marker p1)
		{
			if (id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClusterRendered_Lcom_google_maps_android_clustering_Cluster_Lcom_google_android_gms_maps_model_Marker_,
					new JValue[] { new JValue (p0), new JValue (p1) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V"),
					new JValue[] { new JValue (p0), new JValue (p1) });
		}

		/// <summary>
		/// The onClustersChanged delegate carries one handle argument, the Java Set.
		/// </summary>
		static Delegate GetOnClustersChanged_Ljava_util_Set_Handler ()
		{
			if (cb_onClustersChanged_Ljava_util_Set_ == null)
				cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClustersChanged_Ljava_util_Set_);
			return cb_onClustersChanged_Ljava_util_Set_;
		}

		/// <summary>
		/// Entry point for Java's onClustersChanged. The Set handle is presented to managed code as
		/// a collection instead of a typed wrapper.
		/// </summary>
		static void n_OnClustersChanged_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JavaSet.FromJniHandle presents the Java Set as a managed ICollection. DoNotTransfer
			// leaves the incoming reference with the JNI call.
			ICollection clusters = JavaSet.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			renderer.OnClustersChanged (clusters);
		}

		/// <summary>
		/// The managed side accepts any ICollection while Java expects java.util.Set, so the
		/// argument is converted before the call.
		/// </summary>
		[Register ("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler")]
		public virtual void OnClustersChanged (ICollection p0)
		{
			if (id_onClustersChanged_Ljava_util_Set_ == IntPtr.Zero)
				id_onClustersChanged_Ljava_util_Set_ = JNIEnv.GetMethodID (class_ref, "onClustersChanged", "(Ljava/util/Set;)V");

			// ToLocalJniHandle yields a Java Set handle owned by this method, which the
			// DeleteLocalRef below releases.
			IntPtr native_p0 = JavaSet.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClustersChanged_Ljava_util_Set_, new JValue[] { new JValue (native_p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "onClustersChanged", "(Ljava/util/Set;)V"),
					new JValue[] { new JValue (native_p0) });
			// Releasing here keeps each call from leaving a Set reference behind.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Delegate for the parameterless onRemove, cached like the onAdd one.
		/// </summary>
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnRemove);
			return cb_onRemove;
		}

		/// <summary>
		/// Routes Java's onRemove to the managed virtual, so an override runs instead of the Java
		/// body.
		/// </summary>
		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			renderer.OnRemove ();
		}

		/// <summary>
		/// Managed callers reach Java's onRemove. An override that calls base goes through the
		/// nonvirtual branch to the Java base body.
		/// </summary>
		[Register ("onRemove", "()V", "GetOnRemoveHandler")]
		public virtual void OnRemove ()
		{
			if (id_onRemove == IntPtr.Zero)
				id_onRemove = JNIEnv.GetMethodID (class_ref, "onRemove", "()V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onRemove);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onRemove", "()V"));
		}

		/// <summary>
		/// Delegate for the cluster click listener setter, created once and then reused.
		/// </summary>
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		/// <summary>
		/// The listener handle is wrapped as the ClusterManager listener interface, so an override
		/// receives a typed object.
		/// </summary>
		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ClusterManager.IOnClusterClickListener listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			renderer.SetOnClusterClickListener (listener);
		}

		/// <summary>
		/// Hands a cluster click listener to the Java renderer. JValue passes the listener's JNI
		/// handle, so the listener must be a Java-visible object.
		/// </summary>
		[Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
		public virtual void SetOnClusterClickListener (ClusterManager.IOnClusterClickListener p0)
		{
			if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
				id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");

			// The exact-type path uses the cached ID. A subclass goes nonvirtual so its own
			// override is not called again.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_,
					new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V"),
					new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// Delegate for the cluster info-window click listener setter.
		/// </summary>
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		/// <summary>
		/// Wraps the incoming handle as the info-window listener interface before forwarding it to
		/// the managed setter.
		/// </summary>
		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ClusterManager.IOnClusterInfoWindowClickListener listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			renderer.SetOnClusterInfoWindowClickListener (listener);
		}

		/// <summary>
		/// Same forwarding as SetOnClusterClickListener, but for clicks on a cluster's info window;
		/// only the listener type and descriptor differ.
		/// </summary>
		[Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
		public virtual void SetOnClusterInfoWindowClickListener (ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_,
					new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V"),
					new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// Delegate for the single-item click listener setter.
		/// </summary>
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		/// <summary>
		/// Wraps the handle as the item click listener interface and forwards it to the managed
		/// virtual.
		/// </summary>
		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ClusterManager.IOnClusterItemClickListener listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			renderer.SetOnClusterItemClickListener (listener);
		}

		/// <summary>
		/// Registers a listener for clicks on individual item markers rather than clusters. The $
		/// in the descriptor marks the listener as nested inside ClusterManager.
		/// </summary>
		[Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
		public virtual void SetOnClusterItemClickListener (ClusterManager.IOnClusterItemClickListener p0)
		{
			if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
				id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_,
					new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V"),
					new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// Delegate for the item info-window click listener setter.
		/// </summary>
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle as the item info-window listener interface, with no
		/// ownership taken.
		/// </summary>
		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ClusterManager.IOnClusterItemInfoWindowClickListener listener = Java.Lang.Object.GetObject<ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			renderer.SetOnClusterItemInfoWindowClickListener (listener);
		}

		/// <summary>
		/// Counterpart of the cluster info-window setter for single items; the call path is the
		/// same.
		/// </summary>
		[Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
		public virtual void SetOnClusterItemInfoWindowClickListener (ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");

			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_,
					new JValue[] { new JValue (p0) });
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
					JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V"),
					new JValue[] { new JValue (p0) });
		}

		/// <summary>
		/// The Func returns bool because Java's shouldRenderAsCluster returns a boolean, which
		/// crosses JNI as a plain value.
		/// </summary>
		static Delegate GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_);
			return cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
		}

		/// <summary>
		/// Lets a managed override make the cluster-or-not decision for Java. The cluster handle is
		/// wrapped but not owned.
		/// </summary>
		static bool n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			DefaultClusterRenderer renderer = Java.Lang.Object.GetObject<DefaultClusterRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICluster cluster = Java.Lang.Object.GetObject<ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
			return renderer.ShouldRenderAsCluster (cluster);
		}

		/// <summary>
		/// The descriptor ends in Z, so Java expects a boolean back for the given cluster.
		/// </summary>
		[Register ("shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler")]
		protected virtual bool ShouldRenderAsCluster (ICluster p0)
		{
			if (id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
				id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z");

			// On the exact type the Java method's own decision is returned unchanged.
			if (GetType () == ThresholdType)
				return JNIEnv.CallBooleanMethod (Handle, id_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_, new JValue[] { new JValue (p0) });

			// A subclass that calls base gets Java's base decision through this nonvirtual call,
			// not a loop back into itself.
			return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass,
				JNIEnv.GetMethodID (ThresholdClass, "shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z"),
				new JValue[] { new JValue (p0) });
		}

		#region Nested Types

		/// <summary>
		/// Binds a Java helper that is both an animator listener adapter and a value-animator
		/// update listener, so one object receives per-frame updates and animator lifecycle events.
		/// Only the wrapping constructor is exposed, so managed code gets instances from Java.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$AnimationTask", DoNotGenerateAcw = true)]
		public class AnimationTask : Android.Animation.AnimatorListenerAdapter, Android.Animation.ValueAnimator.IAnimatorUpdateListener
		{
			/// <summary>
			/// Separate class handle cache for the nested Java class. The outer class's handle
			/// cannot serve here because a nested class is a distinct Java class.
			/// </summary>
			internal static IntPtr java_class_handle;

			static Delegate cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			static IntPtr id_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			static Delegate cb_perform;
			static IntPtr id_perform;
			static Delegate cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_;
			static IntPtr id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_;

			/// <summary>
			/// Wraps an existing Java AnimationTask; the transfer value decides who owns the
			/// reference.
			/// </summary>
			protected AnimationTask (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The $ in the name is how JNI spells a class nested inside another Java class.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$AnimationTask", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Matches this nested type, so a subclass of AnimationTask is detected by each
			/// method's type test.
			/// </summary>
			protected override System.Type ThresholdType {
				get { return typeof (DefaultClusterRenderer.AnimationTask); }
			}

			/// <summary>
			/// Delegate for per-frame animation updates.
			/// </summary>
			static Delegate GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler ()
			{
				if (cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ == null)
					cb_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAnimationUpdate_Landroid_animation_ValueAnimator_);
				return cb_onAnimationUpdate_Landroid_animation_ValueAnimator_;
			}

			/// <summary>
			/// Wraps the animator that is ticking and forwards it to the managed virtual, so an
			/// override can react to each update.
			/// </summary>
			static void n_OnAnimationUpdate_Landroid_animation_ValueAnimator_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.AnimationTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.AnimationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				ValueAnimator animator = Java.Lang.Object.GetObject<ValueAnimator> (native_p0, JniHandleOwnership.DoNotTransfer);
				task.OnAnimationUpdate (animator);
			}

			/// <summary>
			/// Passes the animator straight to Java. It needs no local reference because JValue
			/// takes the typed wrapper.
			/// </summary>
			[Register ("onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V", "GetOnAnimationUpdate_Landroid_animation_ValueAnimator_Handler")]
			public virtual void OnAnimationUpdate (ValueAnimator p0)
			{
				if (id_onAnimationUpdate_Landroid_animation_ValueAnimator_ == IntPtr.Zero)
					id_onAnimationUpdate_Landroid_animation_ValueAnimator_ = JNIEnv.GetMethodID (class_ref, "onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_onAnimationUpdate_Landroid_animation_ValueAnimator_, new JValue[] { new JValue (p0) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "onAnimationUpdate", "(Landroid/animation/ValueAnimator;)V"),
						new JValue[] { new JValue (p0) });
			}

			/// <summary>
			/// Delegate for perform, which has no arguments.
			/// </summary>
			static Delegate GetPerformHandler ()
			{
				if (cb_perform == null)
					cb_perform = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Perform);
				return cb_perform;
			}

			/// <summary>
			/// Routes Java's perform to the managed peer.
			/// </summary>
			static void n_Perform (IntPtr jnienv, IntPtr native__this)
			{
				DefaultClusterRenderer.AnimationTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.AnimationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				task.Perform ();
			}

			/// <summary>
			/// Runs Java's perform on this task, or its base body when called from a subclass.
			/// </summary>
			[Register ("perform", "()V", "GetPerformHandler")]
			public virtual void Perform ()
			{
				if (id_perform == IntPtr.Zero)
					id_perform = JNIEnv.GetMethodID (class_ref, "perform", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_perform);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "perform", "()V"));
			}

			/// <summary>
			/// Delegate for removeOnAnimationComplete, which takes a MarkerManager.
			/// </summary>
			static Delegate GetRemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_Handler ()
			{
				if (cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ == null)
					cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_);
				return cb_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_;
			}

			/// <summary>
			/// Wraps the MarkerManager handle without taking ownership and hands it to the managed
			/// virtual.
			/// </summary>
			static void n_RemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.AnimationTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.AnimationTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				MarkerManager markerManager = Java.Lang.Object.GetObject<MarkerManager> (native_p0, JniHandleOwnership.DoNotTransfer);
				task.RemoveOnAnimationComplete (markerManager);
			}

			/// <summary>
			/// Passes the MarkerManager to the Java task through its JNI handle.
			/// </summary>
			[Register ("removeOnAnimationComplete", "(Lcom/google/maps/android/MarkerManager;)V", "GetRemoveOnAnimationComplete_Lcom_google_maps_android_MarkerManager_Handler")]
			public virtual void RemoveOnAnimationComplete (MarkerManager p0)
			{
				if (id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ == IntPtr.Zero)
					id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_ = JNIEnv.GetMethodID (class_ref, "removeOnAnimationComplete", "(Lcom/google/maps/android/MarkerManager;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_removeOnAnimationComplete_Lcom_google_maps_android_MarkerManager_, new JValue[] { new JValue (p0) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "removeOnAnimationComplete", "(Lcom/google/maps/android/MarkerManager;)V"),
						new JValue[] { new JValue (p0) });
			}
		}

		/// <summary>
		/// Wrapper for a nested Java helper that exposes only the wrapping constructor. Instances
		/// can be held and passed along but not driven from managed code.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$CreateMarkerTask", DoNotGenerateAcw = true)]
		public class CreateMarkerTask : Java.Lang.Object
		{
			protected CreateMarkerTask (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Binds a Java lookup between items and markers. The Get overloads share the Java name get
		/// and differ only in descriptor: one takes an item and returns a Marker, the other takes a
		/// Marker and returns the item.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerCache", DoNotGenerateAcw = true)]
		public class MarkerCache : Java.Lang.Object
		{
			/// <summary>
			/// Class handle for the nested MarkerCache class, filled on first use of class_ref.
			/// </summary>
			internal static IntPtr java_class_handle;

			/// <summary>
			/// Caches for the item-keyed get. It needs its own ID because the Marker-keyed overload
			/// resolves to a different Java method.
			/// </summary>
			static Delegate cb_get_Ljava_lang_Object_;
			static IntPtr id_get_Ljava_lang_Object_;
			/// <summary>
			/// Caches for the Marker-keyed get, kept apart from the item-keyed ones.
			/// </summary>
			static Delegate cb_get_Lcom_google_android_gms_maps_model_Marker_;
			static IntPtr id_get_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_;
			static IntPtr id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_;
			static Delegate cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			static IntPtr id_remove_Lcom_google_android_gms_maps_model_Marker_;

			protected MarkerCache (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerCache", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (DefaultClusterRenderer.MarkerCache); }
			}

			/// <summary>
			/// Delegate for the item-keyed lookup. The IntPtr return carries the Marker handle back
			/// to Java.
			/// </summary>
			static Delegate GetGet_Ljava_lang_Object_Handler ()
			{
				if (cb_get_Ljava_lang_Object_ == null)
					cb_get_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Ljava_lang_Object_);
				return cb_get_Ljava_lang_Object_;
			}

			/// <summary>
			/// Java asks the managed peer for the marker of an item; the item is wrapped as a
			/// general Java object.
			/// </summary>
			static IntPtr n_Get_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.MarkerCache cache = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// The managed result becomes a new local reference, which Java takes as the
				// method's return value.
				return JNIEnv.ToLocalJniHandle (cache.Get (item));
			}

			/// <summary>
			/// The descriptor takes java.lang.Object and returns a Marker, so any Java object can
			/// serve as the key.
			/// </summary>
			[Register ("get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;", "GetGet_Ljava_lang_Object_Handler")]
			public virtual Marker Get (Java.Lang.Object p0)
			{
				if (id_get_Ljava_lang_Object_ == IntPtr.Zero)
					id_get_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;");

				// The Java.Lang.Object key needs a local reference of its own, released before
				// returning.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				Marker result;
				// TransferLocalRef lets the Marker wrapper take over the returned reference, so
				// none is left dangling.
				if (GetType () == ThresholdType)
					result = Java.Lang.Object.GetObject<Marker> (
						JNIEnv.CallObjectMethod (Handle, id_get_Ljava_lang_Object_, new JValue[] { new JValue (native_p0) }),
						JniHandleOwnership.TransferLocalRef);
				else
					result = Java.Lang.Object.GetObject<Marker> (
						JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass,
							JNIEnv.GetMethodID (ThresholdClass, "get", "(Ljava/lang/Object;)Lcom/google/android/gms/maps/model/Marker;"),
							new JValue[] { new JValue (native_p0) }),
						JniHandleOwnership.TransferLocalRef);
				// Releases the key reference only after the call, because Java reads it during the
				// lookup.
				JNIEnv.DeleteLocalRef (native_p0);
				return result;
			}

			/// <summary>
			/// Delegate for the reverse lookup from Marker to item.
			/// </summary>
			static Delegate GetGet_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_get_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_get_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Get_Lcom_google_android_gms_maps_model_Marker_);
				return cb_get_Lcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// Wraps the marker and returns the managed answer as a fresh local reference for Java.
			/// </summary>
			static IntPtr n_Get_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.MarkerCache cache = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Marker marker = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (cache.Get (marker));
			}

			/// <summary>
			/// The reverse of the item-keyed Get: given a Marker, it returns whatever object Java
			/// stored against it.
			/// </summary>
			[Register ("get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;", "GetGet_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual Java.Lang.Object Get (Marker p0)
			{
				if (id_get_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_get_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;");

				// The marker goes in as a typed JValue, so only the returned reference needs
				// managing, through TransferLocalRef.
				if (GetType () == ThresholdType)
					return Java.Lang.Object.GetObject<Java.Lang.Object> (
						JNIEnv.CallObjectMethod (Handle, id_get_Lcom_google_android_gms_maps_model_Marker_, new JValue[] { new JValue (p0) }),
						JniHandleOwnership.TransferLocalRef);

				return Java.Lang.Object.GetObject<Java.Lang.Object> (
					JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "get", "(Lcom/google/android/gms/maps/model/Marker;)Ljava/lang/Object;"),
						new JValue[] { new JValue (p0) }),
					JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Delegate for put, which takes an item and a marker.
			/// </summary>
			static Delegate GetPut_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_);
				return cb_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// Wraps both handles without ownership, then lets the managed virtual record the pair.
			/// </summary>
			static void n_Put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				DefaultClusterRenderer.MarkerCache cache = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.Object item = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				Marker marker = Java.Lang.Object.GetObject<Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
				cache.Put (item, marker);
			}

			/// <summary>
			/// Stores the item and marker pair in the Java cache. Later Get calls in either
			/// direction read from this store.
			/// </summary>
			[Register ("put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V", "GetPut_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual void Put (Java.Lang.Object p0, Marker p1)
			{
				if (id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V");

				// The item is typed Java.Lang.Object, so its handle is made by hand and freed
				// after the call; the Marker travels as a typed JValue.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_put_Ljava_lang_Object_Lcom_google_android_gms_maps_model_Marker_,
						new JValue[] { new JValue (native_p0), new JValue (p1) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "put", "(Ljava/lang/Object;Lcom/google/android/gms/maps/model/Marker;)V"),
						new JValue[] { new JValue (native_p0), new JValue (p1) });
				JNIEnv.DeleteLocalRef (native_p0);
			}

			/// <summary>
			/// Delegate for remove by marker.
			/// </summary>
			static Delegate GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_remove_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_remove_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Remove_Lcom_google_android_gms_maps_model_Marker_);
				return cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// Wraps the marker and forwards it to the managed Remove.
			/// </summary>
			static void n_Remove_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.MarkerCache cache = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerCache> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Marker marker = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				cache.Remove (marker);
			}

			/// <summary>
			/// Removes by Marker only. No item-keyed remove is bound here.
			/// </summary>
			[Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual void Remove (Marker p0)
			{
				if (id_remove_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_remove_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/android/gms/maps/model/Marker;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_remove_Lcom_google_android_gms_maps_model_Marker_, new JValue[] { new JValue (p0) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/google/android/gms/maps/model/Marker;)V"),
						new JValue[] { new JValue (p0) });
			}
		}

		/// <summary>
		/// Binds a Java Handler that is also a MessageQueue idle handler, so it can process posted
		/// messages and also run when the looper's queue is empty.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerModifier", DoNotGenerateAcw = true)]
		public class MarkerModifier : Android.OS.Handler, Android.OS.MessageQueue.IIdleHandler
		{
			/// <summary>
			/// Class handle for the nested MarkerModifier class.
			/// </summary>
			internal static IntPtr java_class_handle;

			static Delegate cb_isBusy;
			static IntPtr id_isBusy;
			static Delegate cb_queueIdle;
			static IntPtr id_queueIdle;
			static Delegate cb_remove_ZLcom_google_android_gms_maps_model_Marker_;
			static IntPtr id_remove_ZLcom_google_android_gms_maps_model_Marker_;
			static Delegate cb_waitUntilFree;
			static IntPtr id_waitUntilFree;

			/// <summary>
			/// Wraps an existing Java MarkerModifier; the base Handler constructor takes the
			/// reference.
			/// </summary>
			protected MarkerModifier (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerModifier", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (DefaultClusterRenderer.MarkerModifier); }
			}

			/// <summary>
			/// Delegate for the isBusy getter, returning a plain bool.
			/// </summary>
			static Delegate GetIsBusyHandler ()
			{
				if (cb_isBusy == null)
					cb_isBusy = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsBusy);
				return cb_isBusy;
			}

			/// <summary>
			/// Java's isBusy call is answered by the managed property, so a subclass can override
			/// the property.
			/// </summary>
			static bool n_IsBusy (IntPtr jnienv, IntPtr native__this)
			{
				DefaultClusterRenderer.MarkerModifier modifier = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return modifier.IsBusy;
			}

			public virtual bool IsBusy {
				// Register sits on the getter because Java has an isBusy method while the managed
				// side presents it as a property.
				[Register ("isBusy", "()Z", "GetIsBusyHandler")]
				get {
					if (id_isBusy == IntPtr.Zero)
						id_isBusy = JNIEnv.GetMethodID (class_ref, "isBusy", "()Z");

					if (GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isBusy);

					// Nonvirtual read for subclasses, so an overriding property can consult Java's
					// own answer without recursion.
					return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isBusy", "()Z"));
				}
			}

			/// <summary>
			/// Delegate for queueIdle, called by Java when the message queue runs out of work.
			/// </summary>
			static Delegate GetQueueIdleHandler ()
			{
				if (cb_queueIdle == null)
					cb_queueIdle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_QueueIdle);
				return cb_queueIdle;
			}

			/// <summary>
			/// Forwards the idle callback to the managed QueueIdle and returns its answer to the
			/// queue.
			/// </summary>
			static bool n_QueueIdle (IntPtr jnienv, IntPtr native__this)
			{
				DefaultClusterRenderer.MarkerModifier modifier = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return modifier.QueueIdle ();
			}

			/// <summary>
			/// Under Android's IdleHandler contract, true keeps this handler registered for later
			/// idle moments and false removes it. The value comes from Java's implementation or a
			/// managed override.
			/// </summary>
			[Register ("queueIdle", "()Z", "GetQueueIdleHandler")]
			public virtual bool QueueIdle ()
			{
				if (id_queueIdle == IntPtr.Zero)
					id_queueIdle = JNIEnv.GetMethodID (class_ref, "queueIdle", "()Z");

				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod (Handle, id_queueIdle);

				return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "queueIdle", "()Z"));
			}

			/// <summary>
			/// The Action shape includes a bool between the handles, matching the Java boolean
			/// parameter of remove.
			/// </summary>
			static Delegate GetRemove_ZLcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_remove_ZLcom_google_android_gms_maps_model_Marker_ == null)
					cb_remove_ZLcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_Remove_ZLcom_google_android_gms_maps_model_Marker_);
				return cb_remove_ZLcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// The Z argument arrives as a plain bool and passes through unchanged; only the marker
			/// is wrapped.
			/// </summary>
			static void n_Remove_ZLcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
			{
				DefaultClusterRenderer.MarkerModifier modifier = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Marker marker = Java.Lang.Object.GetObject<Marker> (native_p1, JniHandleOwnership.DoNotTransfer);
				modifier.Remove (p0, marker);
			}

			/// <summary>
			/// The descriptor (ZLcom/...Marker;)V takes a boolean and then a Marker, in that order,
			/// and the JValue array below keeps that order.
			/// </summary>
			[Register ("remove", "(ZLcom/google/android/gms/maps/model/Marker;)V", "GetRemove_ZLcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual void Remove (bool p0, Marker p1)
			{
				if (id_remove_ZLcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_remove_ZLcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(ZLcom/google/android/gms/maps/model/Marker;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_remove_ZLcom_google_android_gms_maps_model_Marker_,
						new JValue[] { new JValue (p0), new JValue (p1) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "remove", "(ZLcom/google/android/gms/maps/model/Marker;)V"),
						new JValue[] { new JValue (p0), new JValue (p1) });
			}

			/// <summary>
			/// Delegate for waitUntilFree, which has no arguments.
			/// </summary>
			static Delegate GetWaitUntilFreeHandler ()
			{
				if (cb_waitUntilFree == null)
					cb_waitUntilFree = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_WaitUntilFree);
				return cb_waitUntilFree;
			}

			/// <summary>
			/// Lets a managed override handle Java's waitUntilFree.
			/// </summary>
			static void n_WaitUntilFree (IntPtr jnienv, IntPtr native__this)
			{
				DefaultClusterRenderer.MarkerModifier modifier = Java.Lang.Object.GetObject<DefaultClusterRenderer.MarkerModifier> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				modifier.WaitUntilFree ();
			}

			/// <summary>
			/// Calls Java's waitUntilFree and returns only when that Java method returns.
			/// </summary>
			[Register ("waitUntilFree", "()V", "GetWaitUntilFreeHandler")]
			public virtual void WaitUntilFree ()
			{
				if (id_waitUntilFree == IntPtr.Zero)
					id_waitUntilFree = JNIEnv.GetMethodID (class_ref, "waitUntilFree", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_waitUntilFree);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "waitUntilFree", "()V"));
			}
		}

		/// <summary>
		/// Wraps a nested Java class through its constructor only. Managed code can hold instances
		/// but has no bound members to call.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$MarkerWithPosition", DoNotGenerateAcw = true)]
		public class MarkerWithPosition : Java.Lang.Object
		{
			protected MarkerWithPosition (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Binds a nested Java Runnable. Its setters pass a callback, a zoom level and a projection
		/// into the Java object, and Run executes its Java body.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$RenderTask", DoNotGenerateAcw = true)]
		public class RenderTask : Java.Lang.Object, Java.Lang.IRunnable
		{
			/// <summary>
			/// Class handle for the nested RenderTask class.
			/// </summary>
			internal static IntPtr java_class_handle;

			static Delegate cb_run;
			static IntPtr id_run;
			static Delegate cb_setCallback_Ljava_lang_Runnable_;
			static IntPtr id_setCallback_Ljava_lang_Runnable_;
			static Delegate cb_setMapZoom_F;
			static IntPtr id_setMapZoom_F;
			static Delegate cb_setProjection_Lcom_google_android_gms_maps_Projection_;
			static IntPtr id_setProjection_Lcom_google_android_gms_maps_Projection_;

			protected RenderTask (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/google/maps/android/clustering/view/DefaultClusterRenderer$RenderTask", ref java_class_handle); }
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override System.Type ThresholdType {
				get { return typeof (DefaultClusterRenderer.RenderTask); }
			}

			/// <summary>
			/// Delegate for run, used when a managed subclass overrides Run.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Routes Java's run to the managed peer, so an override executes on whichever thread
			/// Java runs the task.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				DefaultClusterRenderer.RenderTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				task.Run ();
			}

			/// <summary>
			/// Implements IRunnable by forwarding to Java's run, or to the base body when called
			/// from a subclass.
			/// </summary>
			[Register ("run", "()V", "GetRunHandler")]
			public virtual void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}

			/// <summary>
			/// Delegate for setCallback, which takes a Runnable.
			/// </summary>
			static Delegate GetSetCallback_Ljava_lang_Runnable_Handler ()
			{
				if (cb_setCallback_Ljava_lang_Runnable_ == null)
					cb_setCallback_Ljava_lang_Runnable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCallback_Ljava_lang_Runnable_);
				return cb_setCallback_Ljava_lang_Runnable_;
			}

			/// <summary>
			/// Wraps the incoming handle as IRunnable, so an override receives a callable object.
			/// </summary>
			static void n_SetCallback_Ljava_lang_Runnable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.RenderTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Java.Lang.IRunnable callback = Java.Lang.Object.GetObject<Java.Lang.IRunnable> (native_p0, JniHandleOwnership.DoNotTransfer);
				task.SetCallback (callback);
			}

			/// <summary>
			/// Stores a Runnable on the Java task. JValue passes its handle, so the callback must
			/// be a Java-visible object.
			/// </summary>
			[Register ("setCallback", "(Ljava/lang/Runnable;)V", "GetSetCallback_Ljava_lang_Runnable_Handler")]
			public virtual void SetCallback (Java.Lang.IRunnable p0)
			{
				if (id_setCallback_Ljava_lang_Runnable_ == IntPtr.Zero)
					id_setCallback_Ljava_lang_Runnable_ = JNIEnv.GetMethodID (class_ref, "setCallback", "(Ljava/lang/Runnable;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCallback_Ljava_lang_Runnable_, new JValue[] { new JValue (p0) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "setCallback", "(Ljava/lang/Runnable;)V"),
						new JValue[] { new JValue (p0) });
			}

			/// <summary>
			/// Delegate for setMapZoom, with a float argument in its Action shape.
			/// </summary>
			static Delegate GetSetMapZoom_FHandler ()
			{
				if (cb_setMapZoom_F == null)
					cb_setMapZoom_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapZoom_F);
				return cb_setMapZoom_F;
			}

			/// <summary>
			/// The float arrives by value; only the task itself needs a lookup.
			/// </summary>
			static void n_SetMapZoom_F (IntPtr jnienv, IntPtr native__this, float p0)
			{
				DefaultClusterRenderer.RenderTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				task.SetMapZoom (p0);
			}

			/// <summary>
			/// The descriptor (F)V takes a single Java float, so the zoom crosses JNI unwrapped and
			/// no reference is created.
			/// </summary>
			[Register ("setMapZoom", "(F)V", "GetSetMapZoom_FHandler")]
			public virtual void SetMapZoom (float p0)
			{
				if (id_setMapZoom_F == IntPtr.Zero)
					id_setMapZoom_F = JNIEnv.GetMethodID (class_ref, "setMapZoom", "(F)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setMapZoom_F, new JValue[] { new JValue (p0) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "setMapZoom", "(F)V"),
						new JValue[] { new JValue (p0) });
			}

			/// <summary>
			/// Delegate for setProjection.
			/// </summary>
			static Delegate GetSetProjection_Lcom_google_android_gms_maps_Projection_Handler ()
			{
				if (cb_setProjection_Lcom_google_android_gms_maps_Projection_ == null)
					cb_setProjection_Lcom_google_android_gms_maps_Projection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetProjection_Lcom_google_android_gms_maps_Projection_);
				return cb_setProjection_Lcom_google_android_gms_maps_Projection_;
			}

			/// <summary>
			/// Wraps the projection handle as the aliased maps Projection type, without ownership.
			/// </summary>
			static void n_SetProjection_Lcom_google_android_gms_maps_Projection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				DefaultClusterRenderer.RenderTask task = Java.Lang.Object.GetObject<DefaultClusterRenderer.RenderTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Projection projection = Java.Lang.Object.GetObject<Projection> (native_p0, JniHandleOwnership.DoNotTransfer);
				task.SetProjection (projection);
			}

			/// <summary>
			/// Passes the projection to the Java task. The alias near the top decides which
			/// Projection type this parameter is.
			/// </summary>
			[Register ("setProjection", "(Lcom/google/android/gms/maps/Projection;)V", "GetSetProjection_Lcom_google_android_gms_maps_Projection_Handler")]
			public virtual void SetProjection (Projection p0)
			{
				if (id_setProjection_Lcom_google_android_gms_maps_Projection_ == IntPtr.Zero)
					id_setProjection_Lcom_google_android_gms_maps_Projection_ = JNIEnv.GetMethodID (class_ref, "setProjection", "(Lcom/google/android/gms/maps/Projection;)V");

				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setProjection_Lcom_google_android_gms_maps_Projection_, new JValue[] { new JValue (p0) });
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass,
						JNIEnv.GetMethodID (ThresholdClass, "setProjection", "(Lcom/google/android/gms/maps/Projection;)V"),
						new JValue[] { new JValue (p0) });
			}
		}

		/// <summary>
		/// Wraps a nested Java Handler subclass through its constructor only, so managed code can
		/// hold it but call only the members inherited from Handler.
		/// </summary>
		[Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer$ViewModifier", DoNotGenerateAcw = true)]
		public class ViewModifier : Android.OS.Handler
		{
			protected ViewModifier (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		#endregion
	}
}
