/*
 * Wraps a Java clustering manager for managed code over JNI. Each wrapped method or property
 * caches a Java method ID, then calls the Java object in one of two ways. For the exact type the
 * call is virtual. For a managed subclass it is nonvirtual on the Java class, so an override that
 * calls base cannot loop back into itself. Static n_ callbacks and their handler getters carry
 * calls the other way, from Java into managed overrides. Invoker classes wrap Java listener
 * objects, and implementor classes turn C# events into Java listeners held through weak
 * references.
 */
using System;
using System.Collections;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Java.Lang;
using Android.Content;
using Android.Gms.Maps.Utils.Clustering;
using Android.Gms.Maps.Model;
using Android.Gms.Maps.Utils.Clustering.Algo;
using Android.Gms.Maps.Utils.Clustering.View;

namespace Android.Gms.Maps.Utils.Clustering {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager", DoNotGenerateAcw=true)]
	public class ClusterManager : global::Java.Lang.Object, global::Android.Gms.Maps.GoogleMap.IOnCameraChangeListener, global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener, global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener {
		/// <summary>
		/// Cache for the Java class reference. FindClass fills it on the first read of class_ref,
		/// and every later read reuses the value stored here.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps a Java instance that already exists. transfer tells the base class whether the new
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected ClusterManager(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID for the three-argument form. It is looked up on the first direct
		/// construction of an exact ClusterManager and reused by every later one.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/constructor[@name='ClusterManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.maps.GoogleMap'] and parameter[3][@type='com.google.maps.android.MarkerManager']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", "")]
		public unsafe ClusterManager (global::Android.Content.Context p0, global::Android.Gms.Maps.GoogleMap p1, MarkerManager p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and is now activating this managed peer. Creating a second Java object
			// must then be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java subclass. Creation therefore
			// goes by GetType() and the JNI signature rather than by the cached constructor ID,
			// which belongs to the base Java class only.
			if (GetType () != typeof (ClusterManager)) {
				// StartCreateInstance allocates the Java object and SetHandle binds it to this
				// wrapper before FinishCreateInstance runs the Java constructor. Calls the
				// constructor makes back into managed code can then find this peer.
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", new JValue (p0), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V", new JValue (p0), new JValue (p1), new JValue (p2));
				// Returning here stops the base-class path below from allocating a second Java
				// object for the same wrapper.
				return;
			}

			// Exact ClusterManager: the constructor ID is fetched from class_ref once and kept in
			// the static field, so later constructions skip the JNI lookup.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/MarkerManager;)V");
			// Allocation and the constructor call are split the same way as in the subclass
			// branch. TransferLocalRef lets the wrapper take over the local reference that
			// allocation returned, so no separate delete is needed.
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_, new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_Lcom_google_maps_android_MarkerManager_, new JValue (p0), new JValue (p1), new JValue (p2));
		}

		/// <summary>
		/// Cache for the two-argument constructor ID. It is kept apart from the three-argument one
		/// because the JNI signatures differ and each ID matches exactly one constructor.
		/// </summary>
		static IntPtr id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/constructor[@name='ClusterManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.google.android.gms.maps.GoogleMap']]"
		[Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public unsafe ClusterManager (global::Android.Content.Context p0, global::Android.Gms.Maps.GoogleMap p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early exit as the three-argument constructor: an existing Handle means the Java
			// side is already built.
			if (Handle != IntPtr.Zero)
				return;

			// Same subclass split as the three-argument constructor, passing only the Context and
			// the map.
			if (GetType () != typeof (ClusterManager)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", new JValue (p0), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V", new JValue (p0), new JValue (p1));
				return;
			}

			// The cached ID is valid only for class_ref. A managed subclass never reaches this
			// lookup because it returned inside the branch above.
			if (id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_, new JValue (p0), new JValue (p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_Lcom_google_android_gms_maps_GoogleMap_, new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Java class of ClusterManager itself. Wrapped members use it to look up method IDs and as
		/// the pinned class for nonvirtual calls made on behalf of managed subclasses.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where the Java binding ends. When GetType() equals
		/// ThresholdType a call is virtual; otherwise it is bound to this Java class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in every wrapped member of the manager. Any managed subclass
		/// makes the comparison false and selects the nonvirtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (ClusterManager); }
		}

		/// <summary>
		/// Holds the callback delegate for getClusterMarkerCollection. Keeping it in a static field
		/// means it is built once and stays referenced while Java may still call through it.
		/// </summary>
		static Delegate cb_getClusterMarkerCollection;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The runtime calls it when registering
		/// native methods for a managed subclass that overrides the getter, and Java then calls the
		/// returned delegate.
		/// </summary>
		static Delegate GetGetClusterMarkerCollectionHandler ()
		{
			// CreateDelegate wraps n_GetClusterMarkerCollection so that managed exceptions raised
			// inside it are dealt with at the JNI boundary instead of crossing into Java
			// unhandled.
			if (cb_getClusterMarkerCollection == null)
				cb_getClusterMarkerCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetClusterMarkerCollection);
			return cb_getClusterMarkerCollection;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment of the calling thread, and
		/// native__this is the Java object whose managed peer receives the call.
		/// </summary>
		static IntPtr n_GetClusterMarkerCollection (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller; the wrapper must
			// neither keep nor delete it.
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the property through the managed override and converts the result to a new
			// local reference, which Java receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.ClusterMarkerCollection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached after the first read. The nonvirtual branch does not use this cache; it
		/// looks the ID up on ThresholdClass on every call.
		/// </summary>
		static IntPtr id_getClusterMarkerCollection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='getClusterMarkerCollection' and count(parameter)=0]"
		public virtual unsafe MarkerManager.Collection ClusterMarkerCollection {
			[Register ("getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetGetClusterMarkerCollectionHandler")]
			get {
				if (id_getClusterMarkerCollection == IntPtr.Zero)
					id_getClusterMarkerCollection = JNIEnv.GetMethodID (class_ref, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
				// Exact type: a virtual call, so any Java override of getClusterMarkerCollection
				// runs. Managed subclass: a nonvirtual call to the Java base method, which is what
				// a base call from an override needs. A virtual call there would route back into
				// the managed override and recurse without end.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod  (Handle, id_getClusterMarkerCollection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusterMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getMarkerCollection, created and cached the same way as the
		/// cluster marker collection callback.
		/// </summary>
		static Delegate cb_getMarkerCollection;
#pragma warning disable 0169
		static Delegate GetGetMarkerCollectionHandler ()
		{
			if (cb_getMarkerCollection == null)
				cb_getMarkerCollection = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerCollection);
			return cb_getMarkerCollection;
		}

		/// <summary>
		/// Lets Java read a managed override of MarkerCollection. The returned collection goes back
		/// as a fresh local reference.
		/// </summary>
		static IntPtr n_GetMarkerCollection (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerCollection);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getMarkerCollection method ID. It is shared by all instances because
		/// class_ref is fixed for this type.
		/// </summary>
		static IntPtr id_getMarkerCollection;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='getMarkerCollection' and count(parameter)=0]"
		public virtual unsafe MarkerManager.Collection MarkerCollection {
			[Register ("getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetGetMarkerCollectionHandler")]
			get {
				if (id_getMarkerCollection == IntPtr.Zero)
					id_getMarkerCollection = JNIEnv.GetMethodID (class_ref, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
				// TransferLocalRef hands the local reference returned by the Java call to the
				// wrapper that GetObject returns, so no DeleteLocalRef follows either branch.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerCollection), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for getMarkerManager, filled on first request by the handler getter
		/// below.
		/// </summary>
		static Delegate cb_getMarkerManager;
#pragma warning disable 0169
		static Delegate GetGetMarkerManagerHandler ()
		{
			if (cb_getMarkerManager == null)
				cb_getMarkerManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerManager);
			return cb_getMarkerManager;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides MarkerManager. The manager returned by
		/// the override goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetMarkerManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the getMarkerManager method ID; the return type in its signature is the
		/// MarkerManager class, not a collection.
		/// </summary>
		static IntPtr id_getMarkerManager;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='getMarkerManager' and count(parameter)=0]"
		public virtual unsafe MarkerManager MarkerManager {
			[Register ("getMarkerManager", "()Lcom/google/maps/android/MarkerManager;", "GetGetMarkerManagerHandler")]
			get {
				if (id_getMarkerManager == IntPtr.Zero)
					id_getMarkerManager = JNIEnv.GetMethodID (class_ref, "getMarkerManager", "()Lcom/google/maps/android/MarkerManager;");
				// Same virtual-or-nonvirtual choice as the other properties. The Java result is
				// wrapped as MarkerManager, and the wrapper takes ownership of the local
				// reference.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<MarkerManager> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerManager), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<MarkerManager> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkerManager", "()Lcom/google/maps/android/MarkerManager;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate for addItem; its Action type has no return value because addItem
		/// returns void.
		/// </summary>
		static Delegate cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		/// <summary>
		/// Java passes the item as a plain Java object. It is wrapped as Java.Lang.Object, the type
		/// this binding uses for cluster items, before reaching the managed override.
		/// </summary>
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the addItem method ID. The JNI signature names the ClusterItem interface even
		/// though the managed parameter is Java.Lang.Object.
		/// </summary>
		static IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void AddItem (global::Java.Lang.Object p0)
		{
			// The lookup on class_ref runs once. Later calls, on any instance, reuse the stored
			// ID.
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// ToLocalJniHandle creates a local reference for the call. The finally block deletes
			// it even if addItem throws, so many adds in a row do not pile up local references.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				// One argument slot on the stack holds the item reference for the call, which
				// suits the pointer-based call overload.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Same choice as the properties: virtual for an exact ClusterManager, pinned to
				// the Java base method for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for addItems, which takes a collection rather than a single item.
		/// </summary>
		static Delegate cb_addItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		/// <summary>
		/// Java hands over a java.util.Collection. The managed override receives it as an
		/// ICollection, and this code does not take over the reference.
		/// </summary>
		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the Java collection as an ICollection. DoNotTransfer leaves
			// ownership of the handle with the Java caller.
			global::System.Collections.ICollection p0 = global::Android.Runtime.JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the addItems method ID. The JNI signature uses the raw Collection type, so
		/// element typing is not checked at this layer.
		/// </summary>
		static IntPtr id_addItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;? extends com.google.maps.android.clustering.ClusterItem&gt;']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// JavaCollection.ToLocalJniHandle produces a Java collection reference for the managed
			// ICollection. That local reference is deleted in finally whether or not addItems
			// throws.
			IntPtr native_p0 = global::Android.Runtime.JavaCollection.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// Virtual or nonvirtual by the usual threshold test. Both branches pass the same
				// one-slot argument buffer.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_addItems_Ljava_util_Collection_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/Collection;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for clearItems. Its Action type has only the environment and
		/// this-object parameters because the method takes no arguments.
		/// </summary>
		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		/// <summary>
		/// Lets Java reach a managed override of ClearItems. There are no arguments to wrap.
		/// </summary>
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the clearItems method ID, filled on the first call.
		/// </summary>
		static IntPtr id_clearItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public virtual unsafe void ClearItems ()
		{
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
			// No arguments, so there is nothing to convert or release; only the call path needs
			// choosing.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearItems);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItems", "()V"));
		}

		/// <summary>
		/// Callback delegate for cluster(), cached after the first request.
		/// </summary>
		static Delegate cb_cluster;
#pragma warning disable 0169
		static Delegate GetClusterHandler ()
		{
			if (cb_cluster == null)
				cb_cluster = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Cluster);
			return cb_cluster;
		}

		/// <summary>
		/// Java calls this for a managed override of Cluster. It forwards to the override with no
		/// arguments.
		/// </summary>
		static void n_Cluster (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Cluster ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the cluster method ID, shared by all instances of the exact type.
		/// </summary>
		static IntPtr id_cluster;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='cluster' and count(parameter)=0]"
		[Register ("cluster", "()V", "GetClusterHandler")]
		public virtual unsafe void Cluster ()
		{
			if (id_cluster == IntPtr.Zero)
				id_cluster = JNIEnv.GetMethodID (class_ref, "cluster", "()V");
			// Exact type calls cluster virtually. A managed subclass reaches the Java base
			// implementation directly, so its own override is not re-entered.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_cluster);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "cluster", "()V"));
		}

		/// <summary>
		/// Callback delegate for onCameraChange, which ClusterManager implements as part of
		/// IOnCameraChangeListener.
		/// </summary>
		static Delegate cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler ()
		{
			if (cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
				cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_);
			return cb_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides OnCameraChange. The camera position is
		/// wrapped without taking over Java's reference.
		/// </summary>
		static void n_OnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.CameraPosition p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.CameraPosition> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCameraChange (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onCameraChange method ID. Its signature takes a CameraPosition and returns
		/// void.
		/// </summary>
		static IntPtr id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='onCameraChange' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.CameraPosition']]"
		[Register ("onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetOnCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_Handler")]
		public virtual unsafe void OnCameraChange (global::Android.Gms.Maps.Model.CameraPosition p0)
		{
			if (id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ == IntPtr.Zero)
				id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_ = JNIEnv.GetMethodID (class_ref, "onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V");
			try {
				// Unlike AddItem, the argument goes in as new JValue(p0) built from the wrapper's
				// own handle. No temporary local reference is made, so there is nothing to delete
				// afterwards.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onCameraChange_Lcom_google_android_gms_maps_model_CameraPosition_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onCameraChange", "(Lcom/google/android/gms/maps/model/CameraPosition;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for onInfoWindowClick, part of the IOnInfoWindowClickListener
		/// interface the class implements.
		/// </summary>
		static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Wraps the clicked Java marker without taking ownership and hands it to the managed
		/// override.
		/// </summary>
		static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInfoWindowClick (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onInfoWindowClick method ID, filled on the first call.
		/// </summary>
		static IntPtr id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='onInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Marker']]"
		[Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V");
			try {
				// The marker is passed by its wrapper's handle; as with OnCameraChange, no local
				// reference is created.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for onMarkerClick. Its Func type ends in bool so the override's result
		/// can be returned to Java.
		/// </summary>
		static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Java calls this for a managed override of OnMarkerClick. The override's bool is handed
		/// back to Java as the listener's result.
		/// </summary>
		static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMarkerClick (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the onMarkerClick method ID. The Z at the end of the signature is the JNI code
		/// for a boolean return.
		/// </summary>
		static IntPtr id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='onMarkerClick' and count(parameter)=1 and parameter[1][@type='com.google.android.gms.maps.model.Marker']]"
		[Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker p0)
		{
			if (id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z");
			try {
				// Both branches return the boolean from Java directly, using the same threshold
				// test as the void methods.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for removeItem, the counterpart of the addItem callback.
		/// </summary>
		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		/// <summary>
		/// Java passes the item to remove as a plain Java object, which is wrapped as
		/// Java.Lang.Object for the managed override.
		/// </summary>
		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the removeItem method ID. Its signature matches addItem's apart from the name.
		/// </summary>
		static IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// Mirrors AddItem: a temporary local reference is created for the item, used for one
			// call and deleted in finally.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Callback delegate for setAlgorithm, created on first request and kept for later
		/// registrations.
		/// </summary>
		static Delegate cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
#pragma warning disable 0169
		static Delegate GetSetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_Handler ()
		{
			if (cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ == null)
				cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_);
			return cb_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides SetAlgorithm.
		/// </summary>
		static void n_SetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java algorithm object is exposed as IAlgorithm. GetObject returns the existing
			// managed peer or creates a wrapper for it.
			global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAlgorithm (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setAlgorithm method ID, looked up against the algo.Algorithm signature.
		/// </summary>
		static IntPtr id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setAlgorithm' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.algo.Algorithm']]"
		[Register ("setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "GetSetAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_Handler")]
		public virtual unsafe void SetAlgorithm (global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm p0)
		{
			if (id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ == IntPtr.Zero)
				id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNIEnv.GetMethodID (class_ref, "setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V");
			try {
				// The algorithm is passed by its handle with no local reference created, then the
				// call goes virtual or nonvirtual by the threshold test.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAlgorithm_Lcom_google_maps_android_clustering_algo_Algorithm_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAlgorithm", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setOnClusterClickListener, used only when a managed subclass
		/// overrides the setter.
		/// </summary>
		static Delegate cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		/// <summary>
		/// Java passes its listener object into the managed override of SetOnClusterClickListener.
		/// </summary>
		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A listener implemented in Java is wrapped through the invoker class that the
			// interface's Register attribute names.
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setOnClusterClickListener method ID. The nested-interface name in its
		/// signature uses the JNI dollar form.
		/// </summary>
		static IntPtr id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterClickListener']]"
		[Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
		public virtual unsafe void SetOnClusterClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener p0)
		{
			// This setter is called directly and also by the ClusterClick event accessors. The
			// remove path passes null once no handlers remain.
			if (id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == IntPtr.Zero)
				id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V");
			try {
				// Threshold test as elsewhere. A listener registered here replaces the event
				// implementor only through Java's setter, since both use this same method.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setOnClusterInfoWindowClickListener, built and kept like the other
		/// setter callbacks.
		/// </summary>
		static Delegate cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		/// <summary>
		/// Forwards a Java call of the setter to the managed override, wrapping the listener
		/// argument first.
		/// </summary>
		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setOnClusterInfoWindowClickListener method ID.
		/// </summary>
		static IntPtr id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterInfoWindowClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowClickListener']]"
		[Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0)
		{
			// Also reached from the ClusterInfoWindowClick event accessors, which pass either
			// their implementor or null.
			if (id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setOnClusterItemClickListener.
		/// </summary>
		static Delegate cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		/// <summary>
		/// Wraps the Java item-click listener as IOnClusterItemClickListener before calling the
		/// managed override.
		/// </summary>
		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setOnClusterItemClickListener method ID.
		/// </summary>
		static IntPtr id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterItemClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterItemClickListener']]"
		[Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener p0)
		{
			// Shared by direct callers and the ClusterItemClick event; the event's remove path
			// clears it with null.
			if (id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == IntPtr.Zero)
				id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setOnClusterItemInfoWindowClickListener.
		/// </summary>
		static Delegate cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		/// <summary>
		/// Wraps the Java listener as IOnClusterItemInfoWindowClickListener and passes it to the
		/// managed override.
		/// </summary>
		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setOnClusterItemInfoWindowClickListener method ID.
		/// </summary>
		static IntPtr id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setOnClusterItemInfoWindowClickListener' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowClickListener']]"
		[Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowClickListener (global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0)
		{
			// Also called by the ClusterItemInfoWindowClick event with its implementor, or with
			// null once its last handler is gone.
			if (id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == IntPtr.Zero)
				id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V"), new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Callback delegate for setRenderer, created once on request.
		/// </summary>
		static Delegate cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
#pragma warning disable 0169
		static Delegate GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler ()
		{
			if (cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == null)
				cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_);
			return cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
		}

		/// <summary>
		/// Java calls this for a managed override of SetRenderer. The renderer is exposed through
		/// IClusterRenderer.
		/// </summary>
		static void n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetRenderer (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cache for the setRenderer method ID, looked up against the view.ClusterRenderer
		/// signature.
		/// </summary>
		static IntPtr id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager']/method[@name='setRenderer' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.view.ClusterRenderer']]"
		[Register ("setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V", "GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler")]
		public virtual unsafe void SetRenderer (global::Android.Gms.Maps.Utils.Clustering.View.IClusterRenderer p0)
		{
			if (id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == IntPtr.Zero)
				id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNIEnv.GetMethodID (class_ref, "setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V");
			try {
				// The renderer goes in by its wrapper's handle without a temporary local
				// reference, then follows the usual threshold test.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V"), new JValue (p0));
			} finally {
			}
		}

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener"
		/// <summary>
		/// Adding a handler reuses the implementor held in the weak reference if it is still alive
		/// and attaches the handler to it. Otherwise a new implementor is made, registered through
		/// SetOnClusterClickListener and remembered. Example: two handlers added one after the
		/// other share one implementor and one Java listener.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterClickEventArgs> ClusterClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor>(
						ref weak_implementor_SetOnClusterClickListener,
						__CreateIOnClusterClickListenerImplementor,
						SetOnClusterClickListener,
						__h => __h.Handler += value);
			}
			// Detaches the handler. When __IsEmpty reports no handlers left, the Java listener is
			// cleared with SetOnClusterClickListener(null). With two handlers, removing one keeps
			// the listener registered; removing the second clears it.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor>(
						ref weak_implementor_SetOnClusterClickListener,
						global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak link to the registered implementor. It lets later add and remove calls find that
		/// implementor without this manager holding it strongly.
		/// </summary>
		WeakReference weak_implementor_SetOnClusterClickListener;

		/// <summary>
		/// Factory passed to AddEventHandler. The manager passes itself, so every ClusterClick
		/// handler receives this ClusterManager as sender.
		/// </summary>
		global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor __CreateIOnClusterClickListenerImplementor ()
		{
			return new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener"
		/// <summary>
		/// Same add logic as ClusterClick, keyed on its own weak reference and registered through
		/// SetOnClusterInfoWindowClickListener.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs> ClusterInfoWindowClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor>(
						ref weak_implementor_SetOnClusterInfoWindowClickListener,
						__CreateIOnClusterInfoWindowClickListenerImplementor,
						SetOnClusterInfoWindowClickListener,
						__h => __h.Handler += value);
			}
			// Clears the Java info-window listener with null only after the implementor's Handler
			// has become empty.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor>(
						ref weak_implementor_SetOnClusterInfoWindowClickListener,
						global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterInfoWindowClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak link to the info-window implementor, separate from the other three, so each event
		/// registers and clears its own Java listener.
		/// </summary>
		WeakReference weak_implementor_SetOnClusterInfoWindowClickListener;

		/// <summary>
		/// Creates the info-window implementor with this manager as sender.
		/// </summary>
		global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor __CreateIOnClusterInfoWindowClickListenerImplementor ()
		{
			return new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener"
		/// <summary>
		/// Item clicks get their own implementor, registered through SetOnClusterItemClickListener
		/// on the first add or after the previous implementor was collected.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemClickEventArgs> ClusterItemClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor>(
						ref weak_implementor_SetOnClusterItemClickListener,
						__CreateIOnClusterItemClickListenerImplementor,
						SetOnClusterItemClickListener,
						__h => __h.Handler += value);
			}
			// Removing the last item-click handler calls SetOnClusterItemClickListener(null);
			// earlier removals only shrink the Handler delegate.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor>(
						ref weak_implementor_SetOnClusterItemClickListener,
						global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterItemClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak link to the item-click implementor used by the add and remove accessors above.
		/// </summary>
		WeakReference weak_implementor_SetOnClusterItemClickListener;

		/// <summary>
		/// Creates the item-click implementor and passes this manager as its sender.
		/// </summary>
		global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor __CreateIOnClusterItemClickListenerImplementor ()
		{
			return new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor (this);
		}
		#endregion

		#region "Event implementation for Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener"
		/// <summary>
		/// Item info-window clicks follow the same pattern through
		/// SetOnClusterItemInfoWindowClickListener.
		/// </summary>
		public event EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs> ClusterItemInfoWindowClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor>(
						ref weak_implementor_SetOnClusterItemInfoWindowClickListener,
						__CreateIOnClusterItemInfoWindowClickListenerImplementor,
						SetOnClusterItemInfoWindowClickListener,
						__h => __h.Handler += value);
			}
			// The Java listener is cleared once __IsEmpty finds no handler left on the item
			// info-window implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener, global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor>(
						ref weak_implementor_SetOnClusterItemInfoWindowClickListener,
						global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor.__IsEmpty,
						__v => SetOnClusterItemInfoWindowClickListener (null),
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Weak link to the item info-window implementor.
		/// </summary>
		WeakReference weak_implementor_SetOnClusterItemInfoWindowClickListener;

		/// <summary>
		/// Creates the item info-window implementor with this manager as sender.
		/// </summary>
		global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor __CreateIOnClusterItemInfoWindowClickListenerImplementor ()
		{
			return new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor (this);
		}
		#endregion

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager.ClusterTask']"
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$ClusterTask", DoNotGenerateAcw=true)]
		public class ClusterTask : global::Android.OS.AsyncTask {
			/// <summary>
			/// The new modifier hides the inherited AsyncTask handle cache, so this nested class
			/// caches its own Java class separately from the base type.
			/// </summary>
			internal new static IntPtr java_class_handle;

			/// <summary>
			/// Wraps an existing Java ClusterTask. transfer says whether the wrapper takes over the
			/// passed reference.
			/// </summary>
			protected ClusterTask(IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Java class of ClusterTask, used for method lookup and as the pinned class for
			/// nonvirtual calls from managed subclasses.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$ClusterTask", ref java_class_handle);
				}
			}

			/// <summary>
			/// Threshold pair for ClusterTask: only an exact ClusterTask calls virtually, and
			/// managed subclasses go to the Java base method.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ClusterTask); }
			}

			/// <summary>
			/// Callback delegate for doInBackground. Its Func type takes the array handle and
			/// returns an object handle.
			/// </summary>
			static Delegate cb_doInBackground_arrayLjava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetDoInBackground_arrayLjava_lang_Object_Handler ()
			{
				if (cb_doInBackground_arrayLjava_lang_Object_ == null)
					cb_doInBackground_arrayLjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_DoInBackground_arrayLjava_lang_Object_);
				return cb_doInBackground_arrayLjava_lang_Object_;
			}

			/// <summary>
			/// Java calls this when a managed subclass overrides DoInBackground.
			/// </summary>
			static IntPtr n_DoInBackground_arrayLjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterTask __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetArray copies the Java array into a new managed Java.Lang.Object array.
				// DoNotTransfer leaves the array reference with Java.
				global::Java.Lang.Object[] p0 = (global::Java.Lang.Object[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (global::Java.Lang.Object));
				// The override runs on the managed copy, and its result becomes a new local
				// reference returned to Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.DoInBackground (p0));
				// Elements the override replaced in the managed array are copied back into the
				// Java array so the Java caller sees them. A null array skips the copy.
				if (p0 != null)
					global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the doInBackground method ID. The signature takes and returns
			/// java.lang.Object, matching the params array of the managed method.
			/// </summary>
			static IntPtr id_doInBackground_arrayLjava_lang_Object_;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/class[@name='ClusterManager.ClusterTask']/method[@name='doInBackground' and count(parameter)=1 and parameter[1][@type='java.lang.Object...']]"
			[Register ("doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;", "GetDoInBackground_arrayLjava_lang_Object_Handler")]
			protected override unsafe global::Java.Lang.Object DoInBackground (params global::Java.Lang.Object[] p0)
			{
				if (id_doInBackground_arrayLjava_lang_Object_ == IntPtr.Zero)
					id_doInBackground_arrayLjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;");
				// NewArray builds a Java Object array from the managed params array and returns a
				// local reference to it, which is passed as the single argument.
				IntPtr native_p0 = JNIEnv.NewArray (p0);
				global::Java.Lang.Object __ret;
				try {
					// Same threshold choice as the manager. Either branch wraps the returned local
					// reference with TransferLocalRef.
					if (GetType () == ThresholdType)
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_doInBackground_arrayLjava_lang_Object_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
					else
						__ret = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "doInBackground", "([Ljava/lang/Object;)Ljava/lang/Object;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back and the release of the local array reference run only for a
					// non-null array, also when the call throws. Edits Java made to the elements
					// become visible to the managed caller only after CopyArray.
					if (p0 != null) {
						JNIEnv.CopyArray (native_p0, p0);
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}
				// Returned only after the finally block, so the caller receives the result with
				// the array elements already synchronized.
				return __ret;
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker")]
		public interface IOnClusterClickListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterClickListener']/method[@name='onClusterClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.Cluster']]"
			[Register ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterClickListenerInvoker, GoogleMapsUtility")]
			bool OnClusterClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0);

		}

		/// <summary>
		/// Wraps a Java object that implements OnClusterClickListener so managed code can call it
		/// through IOnClusterClickListener. The interface's Register attribute names this class for
		/// that role.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterClickListenerInvoker : global::Java.Lang.Object, IOnClusterClickListener {

			/// <summary>
			/// Global reference to the wrapped object's own runtime class, so method IDs come from
			/// the class that actually implements the listener.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Listener interface class, found once when the type initializes. Validate checks
			/// every incoming handle against it.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener");
	

			/// <summary>
			/// Validate runs before the base constructor stores the handle. A wrong object
			/// therefore fails with InvalidCastException and no wrapper is built.
			/// </summary>
			public IOnClusterClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which stays valid only for the current
				// native call. It is promoted to a global reference, and the local one is deleted
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Hides the inherited GetObject so callers receive the result already typed as
			/// IOnClusterClickListener.
			/// </summary>
			public static new IOnClusterClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Example: a handle to an object of an unrelated class makes IsInstanceOf false,
				// and the exception message names that class next to the listener interface.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference once and zeroes the field, so a second Dispose
			/// finds zero and skips the delete. Base disposal then handles the object's own
			/// reference.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The invoker's threshold values are the object's own class and the invoker type. Its
			/// methods always call virtually and do not consult them.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterClickListenerInvoker); }
			}


			/// <summary>
			/// Callback delegate for onClusterClick, shared by every managed class that implements
			/// IOnClusterClickListener.
			/// </summary>
			static Delegate cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
			/// <summary>
			/// The interface method's Register attribute names this getter. Any managed
			/// implementation of IOnClusterClickListener therefore gets its Java-to-managed
			/// callback from here.
			/// </summary>
			static Delegate GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			static bool n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// Finds the managed implementation behind the Java object and a managed wrapper
				// for the cluster, then returns that implementation's answer to Java.
				global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Utils.Clustering.ICluster p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnClusterClick (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per instance, not static, because class_ref is the runtime class of each wrapped
			/// object, and different wrapped objects can have different classes.
			/// </summary>
			IntPtr id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			public unsafe bool OnClusterClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				if (id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z");
				try {
					// Always a virtual call: the wrapped object is a Java implementation, so there
					// is no base method to pin.
					bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_, new JValue (p0));
					return __ret;
				} finally {
				}
			}

		}

		// event args for event: ClusterManager.OnClusterClickListener.onClusterClick

		public class ClusterClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// The implementor passes handled as true. A handler sets Handled to false to change
			/// what OnClusterClick returns to Java.
			/// </summary>
			public ClusterClickEventArgs (bool handled, global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// P0 has no setter, so handlers can read the clicked cluster but cannot replace it for
			/// later handlers.
			/// </summary>
			global::Android.Gms.Maps.Utils.Clustering.ICluster p0;
			public global::Android.Gms.Maps.Utils.Clustering.ICluster P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterClickListener']"
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor")]
		internal sealed class IOnClusterClickListenerImplementor : global::Java.Lang.Object, IOnClusterClickListener {
			/// <summary>
			/// Creates an instance of the implementor's Java class through its no-argument
			/// constructor and takes over the local reference. It then stores the sender passed by
			/// the event accessor.
			/// </summary>
			public IOnClusterClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Multicast delegate that the ClusterClick accessors add to and remove from. It is
			/// null when no handler is attached.
			/// </summary>
			public EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterClickEventArgs> Handler;
			#pragma warning restore 0649

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterClickListener']/method[@name='onClusterClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.Cluster']]"
			public bool OnClusterClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				// Copying Handler to a local keeps the null check and the call on the same
				// delegate, even if a handler is removed in between.
				var __h = Handler;
				// No handlers: returns false without building event arguments.
				if (__h == null)
				return default (bool);

				// Example: one handler that leaves Handled untouched makes this return true; a
				// handler that sets Handled to false makes it return false. With several handlers
				// all share one args object, so the last assignment wins.
				var __e = new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterClickEventArgs (true, 
				p0				);
				__h (sender, __e);

				return __e.Handled;
			}

			/// <summary>
			/// RemoveEventHandler calls this after detaching a handler, to decide whether the Java
			/// listener should be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnClusterClickListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// The ClusterManager that created this implementor, passed as sender to every handler.
			/// </summary>
			object sender;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterInfoWindowClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker")]
		public interface IOnClusterInfoWindowClickListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterInfoWindowClickListener']/method[@name='onClusterInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.Cluster']]"
			[Register ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker, GoogleMapsUtility")]
			void OnClusterInfoWindowClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0);

		}

		/// <summary>
		/// Wraps a Java OnClusterInfoWindowClickListener so managed code can call it through
		/// IOnClusterInfoWindowClickListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnClusterInfoWindowClickListener {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener");
	

			/// <summary>
			/// Rejects a handle of the wrong class before the base constructor takes it, then keeps
			/// the object's class as a global reference.
			/// </summary>
			public IOnClusterInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static new IOnClusterInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterInfoWindowClickListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException naming the actual class when the handle does not
			/// implement the info-window listener interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowClickListener"));
				return handle;
			}

			/// <summary>
			/// Frees the class reference at most once, because the field is zeroed after the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterInfoWindowClickListenerInvoker); }
			}


			/// <summary>
			/// Callback delegate for onClusterInfoWindowClick. Its Action type reflects the void
			/// return.
			/// </summary>
			static Delegate cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
			static Delegate GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Hands a Java info-window click to the managed implementation, wrapping the cluster
			/// without taking its reference.
			/// </summary>
			static void n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Android.Gms.Maps.Utils.Clustering.ICluster p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ICluster> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClusterInfoWindowClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, tied to the class of this particular wrapped object.
			/// </summary>
			IntPtr id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			public unsafe void OnClusterInfoWindowClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				if (id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNIEnv.GetMethodID (class_ref, "onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V");
				try {
					// Virtual call with the cluster passed by handle; nothing comes back from
					// Java.
					JNIEnv.CallVoidMethod  (Handle, id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_, new JValue (p0));
				} finally {
				}
			}

		}

		// event args for event: ClusterManager.OnClusterInfoWindowClickListener.onClusterInfoWindowClick

		public class ClusterInfoWindowClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Carries only the cluster. There is no Handled flag because the info-window callback
			/// returns nothing.
			/// </summary>
			public ClusterInfoWindowClickEventArgs (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				this.p0 = p0;
			}
			global::Android.Gms.Maps.Utils.Clustering.ICluster p0;
			public global::Android.Gms.Maps.Utils.Clustering.ICluster P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterInfoWindowClickListener']"
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor")]
		internal sealed class IOnClusterInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnClusterInfoWindowClickListener {
			/// <summary>
			/// Creates the Java side of the info-window implementor and records the manager as
			/// sender.
			/// </summary>
			public IOnClusterInfoWindowClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler list for ClusterInfoWindowClick, null when empty.
			/// </summary>
			public EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs> Handler;
			#pragma warning restore 0649

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterInfoWindowClickListener']/method[@name='onClusterInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.Cluster']]"
			public void OnClusterInfoWindowClick (global::Android.Gms.Maps.Utils.Clustering.ICluster p0)
			{
				// Void listener: handlers run only if there are any, and nothing is returned to
				// Java.
				var __h = Handler;
				if (__h != null)
				__h (sender, new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs (						p0						));
			}

			/// <summary>
			/// Tells RemoveEventHandler whether the info-window listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IOnClusterInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// The manager passed as sender to info-window handlers.
			/// </summary>
			object sender;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker")]
		public interface IOnClusterItemClickListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemClickListener']/method[@name='onClusterItemClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
			[Register ("onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker, GoogleMapsUtility")]
			bool OnClusterItemClick (global::Java.Lang.Object p0);

		}

		/// <summary>
		/// Wraps a Java OnClusterItemClickListener so managed code can call it through
		/// IOnClusterItemClickListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemClickListener {

			/// <summary>
			/// Global reference to the wrapped object's runtime class, the source of this invoker's
			/// method ID.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener");
	

			/// <summary>
			/// Validates the handle, then keeps the object's class as a global reference after
			/// deleting the temporary local one.
			/// </summary>
			public IOnClusterItemClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static new IOnClusterItemClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterItemClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Only objects implementing the item-click listener interface pass. Any other
				// class raises InvalidCastException.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemClickListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference if present and zeroes it before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterItemClickListenerInvoker); }
			}


			/// <summary>
			/// Callback delegate for onClusterItemClick. It returns bool so Java receives the
			/// managed implementation's answer.
			/// </summary>
			static Delegate cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
			static Delegate GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// The clicked item is wrapped as Java.Lang.Object, the type the interface uses for
			/// cluster items.
			/// </summary>
			static bool n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnClusterItemClick (p0);
				return __ret;
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID, since class_ref can differ between wrapped objects.
			/// </summary>
			IntPtr id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			public unsafe bool OnClusterItemClick (global::Java.Lang.Object p0)
			{
				if (id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z");
				// The item goes through a temporary local reference that finally deletes, unlike
				// the cluster argument in the cluster-click invoker.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// The boolean result of Java's onClusterItemClick is returned unchanged.
					bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
					return __ret;
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// event args for event: ClusterManager.OnClusterItemClickListener.onClusterItemClick

		public class ClusterItemClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// The implementor passes handled as true. Setting Handled to false changes what
			/// OnClusterItemClick returns to Java.
			/// </summary>
			public ClusterItemClickEventArgs (bool handled, global::Java.Lang.Object p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}
			bool handled;
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			/// <summary>
			/// The clicked item, read-only for handlers.
			/// </summary>
			global::Java.Lang.Object p0;
			public global::Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemClickListener']"
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor")]
		internal sealed class IOnClusterItemClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemClickListener {
			/// <summary>
			/// Creates the Java side of the item-click implementor and stores the manager as
			/// sender.
			/// </summary>
			public IOnClusterItemClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler list for ClusterItemClick, null when no handler is attached.
			/// </summary>
			public EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemClickEventArgs> Handler;
			#pragma warning restore 0649

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemClickListener']/method[@name='onClusterItemClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
			public bool OnClusterItemClick (global::Java.Lang.Object p0)
			{
				// Local copy so the check and the call use the same delegate.
				var __h = Handler;
				if (__h == null)
				return default (bool);

				// Example: with no handler the method returns false; with one that does not touch
				// Handled it returns true.
				var __e = new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemClickEventArgs (true, 
				p0				);
				__h (sender, __e);

				return __e.Handled;
			}

			/// <summary>
			/// Used by the remove accessor to decide whether to clear the item-click listener.
			/// </summary>
			internal static bool __IsEmpty (IOnClusterItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// The manager handed to item-click handlers as sender.
			/// </summary>
			object sender;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemInfoWindowClickListener']"
		[Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", "", "Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker")]
		public interface IOnClusterItemInfoWindowClickListener : IJavaObject, IDisposable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemInfoWindowClickListener']/method[@name='onClusterItemInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
			[Register ("onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Android.Gms.Maps.Utils.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker, GoogleMapsUtility")]
			void OnClusterItemInfoWindowClick (global::Java.Lang.Object p0);

		}

		/// <summary>
		/// Wraps a Java OnClusterItemInfoWindowClickListener so managed code can call it through
		/// IOnClusterItemInfoWindowClickListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemInfoWindowClickListener {

			/// <summary>
			/// Global reference to the wrapped object's runtime class.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener");
	

			/// <summary>
			/// Checks the handle's class first, then promotes the object's class reference from
			/// local to global.
			/// </summary>
			public IOnClusterItemInfoWindowClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			public static new IOnClusterItemInfoWindowClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterItemInfoWindowClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle whose object does not implement the item info-window listener interface
				// raises InvalidCastException naming both types.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowClickListener"));
				return handle;
			}

			/// <summary>
			/// Releases the class reference once and resets the field before base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IOnClusterItemInfoWindowClickListenerInvoker); }
			}


			/// <summary>
			/// Callback delegate for onClusterItemInfoWindowClick, void like the cluster
			/// info-window one.
			/// </summary>
			static Delegate cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
			static Delegate GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// Wraps the item as Java.Lang.Object and forwards the Java call to the managed
			/// implementation.
			/// </summary>
			static void n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnClusterItemInfoWindowClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance method ID tied to this object's class.
			/// </summary>
			IntPtr id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			public unsafe void OnClusterItemInfoWindowClick (global::Java.Lang.Object p0)
			{
				if (id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
				// Temporary local reference for the item, deleted in finally even if the Java call
				// throws.
				IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					JNIEnv.CallVoidMethod  (Handle, id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}

		// event args for event: ClusterManager.OnClusterItemInfoWindowClickListener.onClusterItemInfoWindowClick

		public class ClusterItemInfoWindowClickEventArgs : global::System.EventArgs {
			/// <summary>
			/// Carries only the item. There is no Handled flag because the callback is void.
			/// </summary>
			public ClusterItemInfoWindowClickEventArgs (global::Java.Lang.Object p0)
			{
				this.p0 = p0;
			}
			global::Java.Lang.Object p0;
			public global::Java.Lang.Object P0 {
				get { return p0; }
			}
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemInfoWindowClickListener']"
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor")]
		internal sealed class IOnClusterItemInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemInfoWindowClickListener {
			/// <summary>
			/// Creates the Java side of the item info-window implementor and records the sender.
			/// </summary>
			public IOnClusterItemInfoWindowClickListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				this.sender = sender;
			}

			#pragma warning disable 0649
			/// <summary>
			/// Handler list for ClusterItemInfoWindowClick.
			/// </summary>
			public EventHandler<global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs> Handler;
			#pragma warning restore 0649

			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering']/interface[@name='ClusterManager.OnClusterItemInfoWindowClickListener']/method[@name='onClusterItemInfoWindowClick' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
			public void OnClusterItemInfoWindowClick (global::Java.Lang.Object p0)
			{
				// Runs the handlers if any are attached; the Java caller receives no result.
				var __h = Handler;
				if (__h != null)
				__h (sender, new global::Android.Gms.Maps.Utils.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs (						p0						));
			}

			/// <summary>
			/// Reports an empty handler list so the remove accessor can clear the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnClusterItemInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// The ClusterManager that registered this implementor, given to handlers as sender.
			/// </summary>
			object sender;
		}
	}
}
