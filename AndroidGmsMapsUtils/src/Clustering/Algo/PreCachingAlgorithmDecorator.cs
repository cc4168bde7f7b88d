/*
 * Exposes a Java clustering algorithm decorator to managed code by forwarding each member across
 * JNI to the Java object behind Handle. When C# calls a member, it looks up and caches a Java
 * method ID on first use, converts arguments to local JNI references, calls the Java method and
 * wraps any returned Java collection. When Java calls a member, it enters through a static n_
 * callback that finds the managed wrapper for the Java object and calls the matching virtual
 * member, so a managed subclass can override the behaviour. The nested PrecacheRunnable class uses
 * the same pattern for a Java Runnable built from a decorator instance and an integer.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;


namespace Android.Gms.Maps.Utils.Clustering.Algo {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']"
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", DoNotGenerateAcw=true)]
	public class PreCachingAlgorithmDecorator : global::Java.Lang.Object, global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm {
		/// <summary>
		/// Cached JNI reference to the Java class, filled in by the first read of class_ref and
		/// reused afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
		/// JNI reference or leaves it with the caller.
		/// </summary>
		protected PreCachingAlgorithmDecorator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor method ID, looked up once on the first direct construction of this exact
		/// type and shared by all later instances.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/constructor[@name='PreCachingAlgorithmDecorator' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.algo.Algorithm']]"
		[Register (".ctor", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", "")]
		public unsafe PreCachingAlgorithmDecorator (global::Android.Gms.Maps.Utils.Clustering.Algo.IAlgorithm p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this wrapper, so no
			// second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java instance of its own peer class so that Java calls to
			// overridden members reach the subclass; the runtime resolves that class from
			// GetType() and the signature, so the cached constructor ID for this class is not used
			// here.
			if (GetType () != typeof (PreCachingAlgorithmDecorator)) {
				// StartCreateInstance allocates the Java object and returns a local reference that
				// SetHandle takes over (TransferLocalRef); FinishCreateInstance then runs the Java
				// constructor with p0 passed as a JValue.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/maps/android/clustering/algo/Algorithm;)V", new JValue (p0));
				return;
			}

			// Exact type: reuse the constructor ID for this Java class, looking it up only while
			// it is still zero.
			if (id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_ == IntPtr.Zero)
				id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/clustering/algo/Algorithm;)V");
			// Same two-step creation as the subclass branch, but against class_ref and the cached
			// constructor ID.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_Algorithm_, new JValue (p0));
		}
	
		/// <summary>
		/// Each read calls FindClass with java_class_handle by reference, so the class handle
		/// stored there is reused instead of searched for on every call.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let every member below tell whether it is running on
		/// this exact type or on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (PreCachingAlgorithmDecorator); }
		}

		/// <summary>
		/// Delegate for Java calls to getItems, built on first request and kept so it is created
		/// only once.
		/// </summary>
		static Delegate cb_getItems;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given as the third Register argument on Items
		/// and binds the returned delegate to the Java native method.
		/// </summary>
		static Delegate GetGetItemsHandler ()
		{
			if (cb_getItems == null)
				cb_getItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetItems);
			return cb_getItems;
		}

		/// <summary>
		/// Entry point from Java: maps the Java object to its managed wrapper without taking over
		/// the caller's reference, reads the virtual Items property and returns the collection as a
		/// new local JNI reference for Java.
		/// </summary>
		static IntPtr n_GetItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaCollection.ToLocalJniHandle (__this.Items);
		}
#pragma warning restore 0169

		static IntPtr id_getItems;
		/// <summary>
		/// Returns the Java getItems result wrapped as an ICollection, and the wrapper owns the
		/// returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.ICollection Items {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='getItems' and count(parameter)=0]"
			[Register ("getItems", "()Ljava/util/Collection;", "GetGetItemsHandler")]
			get {
				if (id_getItems == IntPtr.Zero)
					id_getItems = JNIEnv.GetMethodID (class_ref, "getItems", "()Ljava/util/Collection;");
				// For this exact type a virtual Java call is made, so Java dispatch applies. For a
				// subclass the call is nonvirtual on this class, so an override that calls base
				// reaches this class's Java method instead of going back through Java dispatch
				// into the managed override again; the method ID for that branch is looked up on
				// every call.
				if (GetType () == ThresholdType)
					return JavaCollection.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getItems), JniHandleOwnership.TransferLocalRef);
				else
					return JavaCollection.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getItems", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazily built callback pattern, here for Java calls to addItem.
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
		/// Wraps the incoming item as a plain Java.Lang.Object without owning its reference, then
		/// dispatches to the virtual AddItem.
		/// </summary>
		static void n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='addItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void AddItem (global::Java.Lang.Object p0)
		{
			// The method ID is cached on first use, so later calls skip the lookup.
			if (id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// The item is passed as a local JNI reference created here, and it must be deleted
			// after the call whichever dispatch branch runs.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addItem_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), new JValue (native_p0));
			// Releases the local reference from ToLocalJniHandle, so repeated calls within one
			// native frame do not pile up references.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_addItems_Ljava_util_Collection_;
#pragma warning disable 0169
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		/// <summary>
		/// Wraps the Java collection without taking ownership and passes it to the virtual
		/// AddItems.
		/// </summary>
		static void n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.ICollection p0 = JavaCollection.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItems (p0);
		}
#pragma warning restore 0169

		static IntPtr id_addItems_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='addItems' and count(parameter)=1 and parameter[1][@type='java.util.Collection']]"
		[Register ("addItems", "(Ljava/util/Collection;)V", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe void AddItems (global::System.Collections.ICollection p0)
		{
			if (id_addItems_Ljava_util_Collection_ == IntPtr.Zero)
				id_addItems_Ljava_util_Collection_ = JNIEnv.GetMethodID (class_ref, "addItems", "(Ljava/util/Collection;)V");
			// Converts the managed collection into a Java collection reference for the call; that
			// reference is deleted once the call returns.
			IntPtr native_p0 = JavaCollection.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addItems_Ljava_util_Collection_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addItems", "(Ljava/util/Collection;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_clearItems;
#pragma warning disable 0169
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearItems);
			return cb_clearItems;
		}

		/// <summary>
		/// Java-side entry for clearItems; there are no arguments or result to convert.
		/// </summary>
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearItems ();
		}
#pragma warning restore 0169

		static IntPtr id_clearItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='clearItems' and count(parameter)=0]"
		[Register ("clearItems", "()V", "GetClearItemsHandler")]
		public virtual unsafe void ClearItems ()
		{
			// Same caching and dispatch rule as the other members; with no argument there is no
			// local reference to release.
			if (id_clearItems == IntPtr.Zero)
				id_clearItems = JNIEnv.GetMethodID (class_ref, "clearItems", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_clearItems);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearItems", "()V"));
		}

		static Delegate cb_getClusters_D;
#pragma warning disable 0169
		static Delegate GetGetClusters_DHandler ()
		{
			if (cb_getClusters_D == null)
				cb_getClusters_D = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, double, IntPtr>) n_GetClusters_D);
			return cb_getClusters_D;
		}

		/// <summary>
		/// The double argument crosses JNI unchanged, and the managed result is turned into a local
		/// Java Set reference for the return.
		/// </summary>
		static IntPtr n_GetClusters_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaSet.ToLocalJniHandle (__this.GetClusters (p0));
		}
#pragma warning restore 0169

		static IntPtr id_getClusters_D;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='getClusters' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("getClusters", "(D)Ljava/util/Set;", "GetGetClusters_DHandler")]
		public virtual unsafe global::System.Collections.ICollection GetClusters (double p0)
		{
			if (id_getClusters_D == IntPtr.Zero)
				id_getClusters_D = JNIEnv.GetMethodID (class_ref, "getClusters", "(D)Ljava/util/Set;");
			// The Java method returns a java.util.Set, which is wrapped with JavaSet and exposed
			// as an ICollection that owns the returned local reference.
			if (GetType () == ThresholdType)
				return JavaSet.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getClusters_D, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return JavaSet.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getClusters", "(D)Ljava/util/Set;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
#pragma warning disable 0169
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		/// <summary>
		/// Mirrors the AddItem callback: the item is wrapped without ownership and then handed to
		/// the virtual RemoveItem.
		/// </summary>
		static void n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveItem (p0);
		}
#pragma warning restore 0169

		static IntPtr id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator']/method[@name='removeItem' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.clustering.ClusterItem']]"
		[Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe void RemoveItem (global::Java.Lang.Object p0)
		{
			if (id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
				id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNIEnv.GetMethodID (class_ref, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
			// Local reference for the item, released after whichever call branch runs.
			IntPtr native_p0 = JNIEnv.ToLocalJniHandle (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_removeItem_Lcom_google_maps_android_clustering_ClusterItem_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)V"), new JValue (native_p0));
			JNIEnv.DeleteLocalRef (native_p0);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator.PrecacheRunnable']"
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator$PrecacheRunnable", DoNotGenerateAcw=true)]
		public class PrecacheRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Own class handle for the nested Java class; inside this class the name shadows the
			/// outer field, so class_ref below resolves the $PrecacheRunnable class.
			/// </summary>
			internal new static IntPtr java_class_handle;

			protected PrecacheRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the Java constructor taking a decorator and an int, cached across
			/// instances.
			/// </summary>
			static IntPtr id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator.PrecacheRunnable']/constructor[@name='PreCachingAlgorithmDecorator.PrecacheRunnable' and count(parameter)=2 and parameter[1][@type='PreCachingAlgorithmDecorator'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Lcom/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator;I)V", "")]
			public unsafe PrecacheRunnable (global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator __self, int p1)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// For a subclass, the first parameter type in the JNI signature is built from the
				// JNI name of the runtime type's declaring type rather than written out, and both
				// the decorator and the integer are passed as JValues.
				if (GetType () != typeof (PreCachingAlgorithmDecorator.PrecacheRunnable)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", new JValue (__self), new JValue (p1)),
							JniHandleOwnership.TransferLocalRef);
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";I)V", new JValue (__self), new JValue (p1));
					return;
				}

				// Exact type: look up the decorator-and-int constructor once on class_ref, then
				// create the Java object with both arguments.
				if (id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I == IntPtr.Zero)
					id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator;I)V");
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I, new JValue (__self), new JValue (p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_clustering_algo_PreCachingAlgorithmDecorator_I, new JValue (__self), new JValue (p1));
			}
		
			/// <summary>
			/// Same cached FindClass pattern as the outer class, against the nested Java class
			/// name.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/google/maps/android/clustering/algo/PreCachingAlgorithmDecorator$PrecacheRunnable", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (PreCachingAlgorithmDecorator.PrecacheRunnable); }
			}

			static Delegate cb_run;
#pragma warning disable 0169
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Java-side entry for Runnable.run: finds the managed wrapper and calls its virtual
			/// Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator.PrecacheRunnable __this = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Utils.Clustering.Algo.PreCachingAlgorithmDecorator.PrecacheRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Run ();
			}
#pragma warning restore 0169

			static IntPtr id_run;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.clustering.algo']/class[@name='PreCachingAlgorithmDecorator.PrecacheRunnable']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				if (id_run == IntPtr.Zero)
					id_run = JNIEnv.GetMethodID (class_ref, "run", "()V");
				// Same dispatch rule as the outer class: a virtual Java call for the exact type,
				// and a nonvirtual call on this Java class for a managed subclass.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_run);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "run", "()V"));
			}
		}
	}
}
