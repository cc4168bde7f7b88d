/*
 * Exposes the Java MarkerManager class and its inner Collection class to C# through JNI, so
 * managed code can create, call and subclass them. Each Java method has a public virtual C# method
 * that calls into Java. Each also has a static `n_` callback and a delegate-returning handler,
 * which let Java reach a managed override. Calls from C# pick a virtual or nonvirtual JNI call by
 * comparing the runtime type with ThresholdType. Method IDs and callback delegates are cached in
 * static fields on first use and shared by all instances of each class.
 */
using System;
using System.Collections.Generic;
using Android.Gms.Maps.Model;
using Android.Runtime;
using Android.Views;

namespace Android.Gms.Maps.Utils {
	/// <summary>
	/// Managed peer of the Java class named in the attribute. DoNotGenerateAcw tells the Android
	/// tooling not to emit a Java wrapper for this type, because the Java class already exists.
	/// Implementing the four GoogleMap interfaces lets an instance be passed wherever the map
	/// expects an info-window adapter or a click or drag listener.
	/// </summary>
	[Register ("com/google/maps/android/MarkerManager", DoNotGenerateAcw = true)]
	public class MarkerManager : Java.Lang.Object, GoogleMap.IInfoWindowAdapter, GoogleMap.IOnInfoWindowClickListener, GoogleMap.IOnMarkerClickListener, GoogleMap.IOnMarkerDragListener {

		/// <summary>
		/// Cached JNI class reference, zero until class_ref is first read; every method-ID lookup
		/// in this class depends on it.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument fills java_class_handle on the first call and returns the
		/// cached handle on later calls, so the class lookup happens once per process.
		/// </summary>
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("com/google/maps/android/MarkerManager", ref java_class_handle); }
		}

		/// <summary>
		/// The Java class whose own implementation nonvirtual calls target when the object is a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each method compares GetType() with this value: equal means the object is exactly
		/// MarkerManager, so a plain virtual Java call cannot loop back into managed code.
		/// </summary>
		protected override Type ThresholdType {
			get { return typeof (MarkerManager); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer states whether
		/// the wrapper takes over the incoming reference or leaves it to the caller.
		/// </summary>
		protected MarkerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method ID of the Java constructor, looked up once and then reused for every plain
		/// MarkerManager created from C#.
		/// </summary>
		static IntPtr id_ctor_Lcom_google_android_gms_maps_GoogleMap_;
		/// <summary>
		/// Creates the Java object for a new managed instance and binds it to this wrapper; the
		/// base call passes IntPtr.Zero so no handle exists until one of the branches below sets
		/// it.
		/// </summary>
		[Register (".ctor", "(Lcom/google/android/gms/maps/GoogleMap;)V", "")]
		public MarkerManager (GoogleMap p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound, for example when Java
			// created the object and then activated this wrapper; building a second Java object
			// here would leave one wrapper with two peers.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the instance is created from the Java type registered for
			// GetType(), not from MarkerManager itself, so Java calls to overridden methods reach
			// the subclass's managed overrides.
			if (GetType () != typeof (MarkerManager)) {
				SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(Lcom/google/android/gms/maps/GoogleMap;)V", new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
				// Start allocates the Java object and lets SetHandle bind it before any Java
				// constructor code runs; Finish then runs the constructor, so callbacks made
				// during construction can already find this wrapper.
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/google/android/gms/maps/GoogleMap;)V", new JValue (p0));
				return;
			}

			// Exact-type path: the constructor ID is resolved against class_ref only once and then
			// cached in the static field.
			if (id_ctor_Lcom_google_android_gms_maps_GoogleMap_ == IntPtr.Zero)
				id_ctor_Lcom_google_android_gms_maps_GoogleMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/android/gms/maps/GoogleMap;)V");
			SetHandle (
				JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_, new JValue (p0)),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_android_gms_maps_GoogleMap_, new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for Java calls to getCollection, stays null until the handler below is
		/// first requested.
		/// </summary>
		static Delegate cb_getCollection_Ljava_lang_String_;
		/// <summary>
		/// Named as the third argument of the Register attribute on GetCollection; the runtime
		/// looks the handler up by that name when a managed subclass overrides the method.
		/// CreateDelegate wraps the `n_` method so an exception thrown there is handled at the JNI
		/// boundary instead of crossing into Java raw.
		/// </summary>
		static Delegate GetGetCollection_Ljava_lang_String_Handler ()
		{
			if (cb_getCollection_Ljava_lang_String_ == null)
				cb_getCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetCollection_Ljava_lang_String_));
			return cb_getCollection_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point when Java invokes getCollection on a managed subclass. Both the target and
		/// the argument use DoNotTransfer because those references belong to the Java caller. The
		/// returned Collection is handed back as a new local reference, which Java receives as the
		/// result.
		/// </summary>
		static IntPtr n_GetCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetCollection (p0));
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the exact-type path; the subclass path looks its ID up again on
		/// each call.
		/// </summary>
		static IntPtr id_getCollection_Ljava_lang_String_;
		/// <summary>
		/// Calls the Java getCollection with the string converted to a new Java string. The result
		/// is wrapped with TransferLocalRef, so the returned wrapper owns the local reference the
		/// call produced.
		/// </summary>
		[Register ("getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;", "GetGetCollection_Ljava_lang_String_Handler")]
		public virtual MarkerManager.Collection GetCollection (string p0)
		{
			if (id_getCollection_Ljava_lang_String_ == IntPtr.Zero)
				id_getCollection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			MarkerManager.Collection __ret;
			// Virtual versus nonvirtual dispatch. Suppose a subclass overrides GetCollection and
			// calls base.GetCollection: GetType() is the subclass, so the nonvirtual call runs
			// MarkerManager's Java body. A virtual call would reach the Java override, which calls
			// the managed override again and loops without end.
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_getCollection_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			// The Java string made above is a local reference owned here; deleting it once either
			// branch finishes keeps repeated calls from piling up local references in the current
			// JNI frame.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to getInfoContents, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on GetInfoContents; the runtime uses it only
		/// when a managed subclass overrides that method.
		/// </summary>
		static Delegate GetGetInfoContents_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetInfoContents_Lcom_google_android_gms_maps_model_Marker_));
			return cb_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Wraps the Java marker without taking its reference, calls the managed GetInfoContents,
		/// and returns the View as a new local reference.
		/// </summary>
		static IntPtr n_GetInfoContents_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInfoContents (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID of getInfoContents for the exact-type dispatch path.
		/// </summary>
		static IntPtr id_getInfoContents_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Unlike the string methods, the Marker argument is passed straight from its wrapper's
		/// handle, so no temporary reference is created and none needs deleting. The returned View
		/// comes back under TransferLocalRef.
		/// </summary>
		[Register ("getInfoContents", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "GetGetInfoContents_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual View GetInfoContents (Marker p0)
		{
			// The ID is resolved once against class_ref and reused on every later call from a
			// plain MarkerManager.
			if (id_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_getInfoContents_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "getInfoContents", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;");
			View __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (Handle, id_getInfoContents_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInfoContents", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to getInfoWindow, created on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on GetInfoWindow; the runtime uses it only for
		/// managed overrides.
		/// </summary>
		static Delegate GetGetInfoWindow_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_GetInfoWindow_Lcom_google_android_gms_maps_model_Marker_));
			return cb_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Same steps as the getInfoContents callback: borrow the target and the marker, call the
		/// managed GetInfoWindow, and return the View as a new local reference.
		/// </summary>
		static IntPtr n_GetInfoWindow_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetInfoWindow (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID of getInfoWindow for exact-type calls.
		/// </summary>
		static IntPtr id_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// The second IInfoWindowAdapter member; it forwards to Java getInfoWindow using the same
		/// dispatch rule and the same return ownership as GetInfoContents.
		/// </summary>
		[Register ("getInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;", "GetGetInfoWindow_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual View GetInfoWindow (Marker p0)
		{
			if (id_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "getInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;");
			View __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<View> (JNIEnv.CallObjectMethod (Handle, id_getInfoWindow_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<View> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInfoWindow", "(Lcom/google/android/gms/maps/model/Marker;)Landroid/view/View;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for the no-argument newCollection overload; it is kept apart from the
		/// string overload's delegate because each Java method needs its own native entry.
		/// </summary>
		static Delegate cb_newCollection;
		/// <summary>
		/// Handler named in the Register attribute of the parameterless NewCollection.
		/// </summary>
		static Delegate GetNewCollectionHandler ()
		{
			if (cb_newCollection == null)
				cb_newCollection = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_NewCollection));
			return cb_newCollection;
		}

		/// <summary>
		/// Takes only the target reference, because the Java method has no parameters, and returns
		/// the managed result as a new local reference.
		/// </summary>
		static IntPtr n_NewCollection (IntPtr jnienv, IntPtr native__this)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.NewCollection ());
		}

		/// <summary>
		/// Cached ID of the parameterless newCollection; the signature with empty parentheses keeps
		/// it distinct from the string overload.
		/// </summary>
		static IntPtr id_newCollection;
		/// <summary>
		/// Each branch returns directly, because there is no argument reference to release after
		/// the call.
		/// </summary>
		[Register ("newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;", "GetNewCollectionHandler")]
		public virtual MarkerManager.Collection NewCollection ()
		{
			if (id_newCollection == IntPtr.Zero)
				id_newCollection = JNIEnv.GetMethodID (class_ref, "newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;");
			if (GetType () == ThresholdType)
				return Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_newCollection), JniHandleOwnership.TransferLocalRef);
			return Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newCollection", "()Lcom/google/maps/android/MarkerManager$Collection;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback delegate for newCollection(String). Overloads share a Java name, so the fields
		/// and methods carry the JNI signature in their names to stay distinct.
		/// </summary>
		static Delegate cb_newCollection_Ljava_lang_String_;
		/// <summary>
		/// Handler named in the Register attribute of NewCollection(string).
		/// </summary>
		static Delegate GetNewCollection_Ljava_lang_String_Handler ()
		{
			if (cb_newCollection_Ljava_lang_String_ == null)
				cb_newCollection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_NewCollection_Ljava_lang_String_));
			return cb_newCollection_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string into a managed string without taking its reference, then calls
		/// the managed overload.
		/// </summary>
		static IntPtr n_NewCollection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewCollection (p0));
			return __ret;
		}

		/// <summary>
		/// Cached ID of the string overload, resolved by its full signature so it cannot pick the
		/// parameterless method.
		/// </summary>
		static IntPtr id_newCollection_Ljava_lang_String_;
		/// <summary>
		/// Same shape as GetCollection: the string becomes a temporary Java string, the call is
		/// dispatched by type, and the temporary is deleted before returning.
		/// </summary>
		[Register ("newCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;", "GetNewCollection_Ljava_lang_String_Handler")]
		public virtual MarkerManager.Collection NewCollection (string p0)
		{
			if (id_newCollection_Ljava_lang_String_ == IntPtr.Zero)
				id_newCollection_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "newCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			MarkerManager.Collection __ret;
			if (GetType () == ThresholdType)
				__ret = Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallObjectMethod (Handle, id_newCollection_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = Java.Lang.Object.GetObject<MarkerManager.Collection> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "newCollection", "(Ljava/lang/String;)Lcom/google/maps/android/MarkerManager$Collection;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback delegate for Java calls to onInfoWindowClick; it is an Action because the Java
		/// method returns void.
		/// </summary>
		static Delegate cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on OnInfoWindowClick.
		/// </summary>
		static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_));
			return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Borrows the target and the marker references and calls the managed override; there is no
		/// result to convert.
		/// </summary>
		static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnInfoWindowClick (p0);
		}

		/// <summary>
		/// Cached ID of onInfoWindowClick for exact-type calls.
		/// </summary>
		static IntPtr id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Fulfils IOnInfoWindowClickListener by forwarding the click to Java with the usual
		/// virtual or nonvirtual choice.
		/// </summary>
		[Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual void OnInfoWindowClick (Marker p0)
		{
			if (id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for onMarkerClick; its Func ends in bool because the Java signature
		/// returns a boolean.
		/// </summary>
		static Delegate cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on OnMarkerClick.
		/// </summary>
		static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_));
			return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// The managed bool result is returned as is; a primitive needs no reference conversion.
		/// </summary>
		static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnMarkerClick (p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID of onMarkerClick for exact-type calls.
		/// </summary>
		static IntPtr id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Forwards to Java onMarkerClick and returns its boolean through CallBooleanMethod or its
		/// nonvirtual form.
		/// </summary>
		[Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual bool OnMarkerClick (Marker p0)
		{
			if (id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z");
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z"), new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Callback delegate for onMarkerDrag, one of three drag callbacks that each keep separate
		/// fields.
		/// </summary>
		static Delegate cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on OnMarkerDrag.
		/// </summary>
		static Delegate GetOnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_));
			return cb_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Borrows the target and the marker and calls the managed OnMarkerDrag.
		/// </summary>
		static void n_OnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerDrag (p0);
		}

		/// <summary>
		/// Cached ID of onMarkerDrag for exact-type calls.
		/// </summary>
		static IntPtr id_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Forwards a drag update to Java; a void call, so nothing is wrapped or released
		/// afterwards.
		/// </summary>
		[Register ("onMarkerDrag", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDrag_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual void OnMarkerDrag (Marker p0)
		{
			if (id_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerDrag", "(Lcom/google/android/gms/maps/model/Marker;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onMarkerDrag_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerDrag", "(Lcom/google/android/gms/maps/model/Marker;)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for onMarkerDragEnd.
		/// </summary>
		static Delegate cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on OnMarkerDragEnd.
		/// </summary>
		static Delegate GetOnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_));
			return cb_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Borrows the target and the marker and calls the managed OnMarkerDragEnd.
		/// </summary>
		static void n_OnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerDragEnd (p0);
		}

		/// <summary>
		/// Cached ID of onMarkerDragEnd for exact-type calls.
		/// </summary>
		static IntPtr id_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Forwards the end of a drag to Java with the same dispatch rule as the other drag
		/// methods.
		/// </summary>
		[Register ("onMarkerDragEnd", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual void OnMarkerDragEnd (Marker p0)
		{
			if (id_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerDragEnd", "(Lcom/google/android/gms/maps/model/Marker;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onMarkerDragEnd_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerDragEnd", "(Lcom/google/android/gms/maps/model/Marker;)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for onMarkerDragStart.
		/// </summary>
		static Delegate cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on OnMarkerDragStart.
		/// </summary>
		static Delegate GetOnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_OnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_));
			return cb_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Borrows the target and the marker and calls the managed OnMarkerDragStart.
		/// </summary>
		static void n_OnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnMarkerDragStart (p0);
		}

		/// <summary>
		/// Cached ID of onMarkerDragStart for exact-type calls.
		/// </summary>
		static IntPtr id_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Forwards the start of a drag to Java; together with OnMarkerDrag and OnMarkerDragEnd it
		/// fulfils IOnMarkerDragListener.
		/// </summary>
		[Register ("onMarkerDragStart", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual void OnMarkerDragStart (Marker p0)
		{
			if (id_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "onMarkerDragStart", "(Lcom/google/android/gms/maps/model/Marker;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onMarkerDragStart_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMarkerDragStart", "(Lcom/google/android/gms/maps/model/Marker;)V"), new JValue (p0));
		}

		/// <summary>
		/// Callback delegate for MarkerManager's own remove(Marker); Collection declares fields
		/// with the same names, which hide these inside the nested class.
		/// </summary>
		static Delegate cb_remove_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Handler named in the Register attribute on MarkerManager.Remove.
		/// </summary>
		static Delegate GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_remove_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_remove_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_Remove_Lcom_google_android_gms_maps_model_Marker_));
			return cb_remove_Lcom_google_android_gms_maps_model_Marker_;
		}

		/// <summary>
		/// Borrows the target and the marker and returns the managed bool result unchanged.
		/// </summary>
		static bool n_Remove_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MarkerManager __this = Java.Lang.Object.GetObject<MarkerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.Remove (p0);
			return __ret;
		}

		/// <summary>
		/// Cached ID of remove on the MarkerManager class; it cannot be shared with Collection's
		/// remove because method IDs belong to a specific Java class.
		/// </summary>
		static IntPtr id_remove_Lcom_google_android_gms_maps_model_Marker_;
		/// <summary>
		/// Forwards to Java remove and returns its boolean result.
		/// </summary>
		[Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual bool Remove (Marker p0)
		{
			if (id_remove_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
				id_remove_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/android/gms/maps/model/Marker;)Z");
			bool __ret;
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod (Handle, id_remove_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/google/android/gms/maps/model/Marker;)Z"), new JValue (p0));
			return __ret;
		}

		/// <summary>
		/// Managed peer of the inner Java class; its constructor signature takes a MarkerManager,
		/// so each Collection is tied to an outer manager instance.
		/// </summary>
		[Register ("com/google/maps/android/MarkerManager$Collection", DoNotGenerateAcw = true)]
		public class Collection : Java.Lang.Object {

			/// <summary>
			/// This class's own class-reference cache; it hides the outer field, so the lookups
			/// below resolve against the inner Java class.
			/// </summary>
			internal static IntPtr java_class_handle;
			/// <summary>
			/// Resolved and cached the same way as the outer class_ref, but with the inner class's
			/// JNI name.
			/// </summary>
			internal static IntPtr class_ref {
				get { return JNIEnv.FindClass ("com/google/maps/android/MarkerManager$Collection", ref java_class_handle); }
			}

			/// <summary>
			/// The inner Java class, used as the target of nonvirtual calls from managed subclasses
			/// of Collection.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			/// <summary>
			/// Compared with GetType() to choose virtual dispatch only when the object is exactly
			/// Collection.
			/// </summary>
			protected override Type ThresholdType {
				get { return typeof (MarkerManager.Collection); }
			}

			/// <summary>
			/// Wraps an existing Java Collection, such as the ones GetCollection and NewCollection
			/// return.
			/// </summary>
			protected Collection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructor ID for the exact-type path, resolved once.
			/// </summary>
			static IntPtr id_ctor_Lcom_google_maps_android_MarkerManager_;
			/// <summary>
			/// Creates the Java inner-class object, passing the owning manager as its single
			/// constructor argument.
			/// </summary>
			[Register (".ctor", "(Lcom/google/maps/android/MarkerManager;)V", "")]
			public Collection (MarkerManager __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object is bound to this wrapper, so no
				// second one is created.
				if (Handle != IntPtr.Zero)
					return;

				if (GetType () != typeof (MarkerManager.Collection)) {
					// The signature takes its parameter type from the class that declares the
					// subclass, not from MarkerManager. For example, a subclass nested in a type
					// whose JNI name is a/b/Outer gets "(La/b/Outer;)V", and __self is passed as
					// that argument.
					string signature = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
					SetHandle (
						JNIEnv.StartCreateInstance (GetType (), signature, new JValue (__self)),
						JniHandleOwnership.TransferLocalRef);
					// As in the outer constructor, the handle is bound before the Java constructor
					// body runs.
					JNIEnv.FinishCreateInstance (Handle, signature, new JValue (__self));
					return;
				}

				// Exact-type path: the fixed signature names MarkerManager as the outer type, and
				// its ID is cached after the first lookup.
				if (id_ctor_Lcom_google_maps_android_MarkerManager_ == IntPtr.Zero)
					id_ctor_Lcom_google_maps_android_MarkerManager_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/google/maps/android/MarkerManager;)V");
				SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_google_maps_android_MarkerManager_, new JValue (__self)),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_google_maps_android_MarkerManager_, new JValue (__self));
			}

			/// <summary>
			/// Callback delegate for Java calls to getMarkers.
			/// </summary>
			static Delegate cb_getMarkers;
			/// <summary>
			/// Handler named in the Register attribute on the Markers getter.
			/// </summary>
			static Delegate GetGetMarkersHandler ()
			{
				if (cb_getMarkers == null)
					cb_getMarkers = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr> (n_GetMarkers));
				return cb_getMarkers;
			}

			/// <summary>
			/// Converts the managed ICollection into a Java collection handle through
			/// JavaCollection, returned as a local reference.
			/// </summary>
			static IntPtr n_GetMarkers (IntPtr jnienv, IntPtr native__this)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaCollection<Marker>.ToLocalJniHandle (__this.Markers);
			}

			/// <summary>
			/// Cached ID of getMarkers for exact-type calls.
			/// </summary>
			static IntPtr id_getMarkers;
			/// <summary>
			/// The Register attribute sits on the getter, not the property, because the getter is
			/// what maps to the Java method.
			/// </summary>
			public virtual ICollection<Marker> Markers {
				[Register ("getMarkers", "()Ljava/util/Collection;", "GetGetMarkersHandler")]
				get {
					if (id_getMarkers == IntPtr.Zero)
						id_getMarkers = JNIEnv.GetMethodID (class_ref, "getMarkers", "()Ljava/util/Collection;");
					// JavaCollection wraps the returned java.util.Collection and takes over the
					// local reference, so the caller gets an ICollection<Marker> view of the Java
					// collection.
					if (GetType () == ThresholdType)
						return JavaCollection<Marker>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getMarkers), JniHandleOwnership.TransferLocalRef);
					return JavaCollection<Marker>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMarkers", "()Ljava/util/Collection;")), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Callback delegate for Java calls to addMarker.
			/// </summary>
			static Delegate cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_;
			/// <summary>
			/// Handler named in the Register attribute on AddMarker.
			/// </summary>
			static Delegate GetAddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
			{
				if (cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
					cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, IntPtr> (n_AddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_));
				return cb_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_;
			}

			/// <summary>
			/// Borrows the options reference, calls the managed AddMarker, and returns the new
			/// Marker as a local reference.
			/// </summary>
			static IntPtr n_AddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				MarkerOptions p0 = Java.Lang.Object.GetObject<MarkerOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddMarker (p0));
				return __ret;
			}

			/// <summary>
			/// Cached ID of addMarker, resolved against the inner class.
			/// </summary>
			static IntPtr id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_;
			/// <summary>
			/// Passes the options object to Java addMarker and wraps the returned Marker with
			/// TransferLocalRef.
			/// </summary>
			[Register ("addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;", "GetAddMarker_Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
			public virtual Marker AddMarker (MarkerOptions p0)
			{
				if (id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ == IntPtr.Zero)
					id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_ = JNIEnv.GetMethodID (class_ref, "addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;");
				Marker __ret;
				if (GetType () == ThresholdType)
					__ret = Java.Lang.Object.GetObject<Marker> (JNIEnv.CallObjectMethod (Handle, id_addMarker_Lcom_google_android_gms_maps_model_MarkerOptions_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				else
					__ret = Java.Lang.Object.GetObject<Marker> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addMarker", "(Lcom/google/android/gms/maps/model/MarkerOptions;)Lcom/google/android/gms/maps/model/Marker;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}

			/// <summary>
			/// Callback delegate for clear; an Action with only the environment and target, since
			/// the Java method has no parameters and no result.
			/// </summary>
			static Delegate cb_clear;
			/// <summary>
			/// Handler named in the Register attribute on Clear.
			/// </summary>
			static Delegate GetClearHandler ()
			{
				if (cb_clear == null)
					cb_clear = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr> (n_Clear));
				return cb_clear;
			}

			/// <summary>
			/// Resolves the target without taking its reference and calls the managed Clear.
			/// </summary>
			static void n_Clear (IntPtr jnienv, IntPtr native__this)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Clear ();
			}

			/// <summary>
			/// Cached ID of clear for exact-type calls.
			/// </summary>
			static IntPtr id_clear;
			/// <summary>
			/// Calls Java clear on this collection, using the nonvirtual form for managed
			/// subclasses.
			/// </summary>
			[Register ("clear", "()V", "GetClearHandler")]
			public virtual void Clear ()
			{
				if (id_clear == IntPtr.Zero)
					id_clear = JNIEnv.GetMethodID (class_ref, "clear", "()V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_clear);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clear", "()V"));
			}

			/// <summary>
			/// Collection's own delegate for remove; it hides the outer field of the same name.
			/// </summary>
			static Delegate cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			/// <summary>
			/// Handler named in the Register attribute on Collection.Remove.
			/// </summary>
			static Delegate GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler ()
			{
				if (cb_remove_Lcom_google_android_gms_maps_model_Marker_ == null)
					cb_remove_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate (new Func<IntPtr, IntPtr, IntPtr, bool> (n_Remove_Lcom_google_android_gms_maps_model_Marker_));
				return cb_remove_Lcom_google_android_gms_maps_model_Marker_;
			}

			/// <summary>
			/// Borrows the target and the marker and returns the managed bool result.
			/// </summary>
			static bool n_Remove_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				Marker p0 = Java.Lang.Object.GetObject<Marker> (native_p0, JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.Remove (p0);
				return __ret;
			}

			/// <summary>
			/// ID of remove on the inner class, separate from MarkerManager's field of the same
			/// name.
			/// </summary>
			static IntPtr id_remove_Lcom_google_android_gms_maps_model_Marker_;
			/// <summary>
			/// Forwards to the inner class's remove and returns its boolean result.
			/// </summary>
			[Register ("remove", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetRemove_Lcom_google_android_gms_maps_model_Marker_Handler")]
			public virtual bool Remove (Marker p0)
			{
				if (id_remove_Lcom_google_android_gms_maps_model_Marker_ == IntPtr.Zero)
					id_remove_Lcom_google_android_gms_maps_model_Marker_ = JNIEnv.GetMethodID (class_ref, "remove", "(Lcom/google/android/gms/maps/model/Marker;)Z");
				bool __ret;
				if (GetType () == ThresholdType)
					__ret = JNIEnv.CallBooleanMethod (Handle, id_remove_Lcom_google_android_gms_maps_model_Marker_, new JValue (p0));
				else
					__ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "remove", "(Lcom/google/android/gms/maps/model/Marker;)Z"), new JValue (p0));
				return __ret;
			}

			/// <summary>
			/// Callback delegate for setOnInfoWindowAdapter.
			/// </summary>
			static Delegate cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_;
			/// <summary>
			/// Handler named in the Register attribute on SetOnInfoWindowAdapter.
			/// </summary>
			static Delegate GetSetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_Handler ()
			{
				if (cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ == null)
					cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_));
				return cb_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_;
			}

			/// <summary>
			/// Resolves the adapter reference as the GoogleMap interface type without taking
			/// ownership, then calls the managed setter.
			/// </summary>
			static void n_SetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				GoogleMap.IInfoWindowAdapter p0 = Java.Lang.Object.GetObject<GoogleMap.IInfoWindowAdapter> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnInfoWindowAdapter (p0);
			}

			/// <summary>
			/// Cached ID of setOnInfoWindowAdapter, whose JNI signature names the nested
			/// GoogleMap$InfoWindowAdapter type.
			/// </summary>
			static IntPtr id_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_;
			/// <summary>
			/// Passes the adapter object to Java; a void call with nothing to release afterwards.
			/// </summary>
			[Register ("setOnInfoWindowAdapter", "(Lcom/google/android/gms/maps/GoogleMap$InfoWindowAdapter;)V", "GetSetOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_Handler")]
			public virtual void SetOnInfoWindowAdapter (GoogleMap.IInfoWindowAdapter p0)
			{
				if (id_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ == IntPtr.Zero)
					id_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_ = JNIEnv.GetMethodID (class_ref, "setOnInfoWindowAdapter", "(Lcom/google/android/gms/maps/GoogleMap$InfoWindowAdapter;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnInfoWindowAdapter_Lcom_google_android_gms_maps_GoogleMap_InfoWindowAdapter_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnInfoWindowAdapter", "(Lcom/google/android/gms/maps/GoogleMap$InfoWindowAdapter;)V"), new JValue (p0));
			}

			/// <summary>
			/// Callback delegate for setOnInfoWindowClickListener.
			/// </summary>
			static Delegate cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_;
			/// <summary>
			/// Handler named in the Register attribute on SetOnInfoWindowClickListener.
			/// </summary>
			static Delegate GetSetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_Handler ()
			{
				if (cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ == null)
					cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_));
				return cb_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_;
			}

			/// <summary>
			/// Resolves the listener as IOnInfoWindowClickListener without taking ownership and
			/// calls the managed setter.
			/// </summary>
			static void n_SetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				GoogleMap.IOnInfoWindowClickListener p0 = Java.Lang.Object.GetObject<GoogleMap.IOnInfoWindowClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnInfoWindowClickListener (p0);
			}

			/// <summary>
			/// Cached ID of setOnInfoWindowClickListener for exact-type calls.
			/// </summary>
			static IntPtr id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_;
			/// <summary>
			/// Passes the listener object to Java, choosing virtual or nonvirtual dispatch by type.
			/// </summary>
			[Register ("setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V", "GetSetOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_Handler")]
			public virtual void SetOnInfoWindowClickListener (GoogleMap.IOnInfoWindowClickListener p0)
			{
				if (id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ == IntPtr.Zero)
					id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnInfoWindowClickListener_Lcom_google_android_gms_maps_GoogleMap_OnInfoWindowClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnInfoWindowClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnInfoWindowClickListener;)V"), new JValue (p0));
			}

			/// <summary>
			/// Callback delegate for setOnMarkerClickListener.
			/// </summary>
			static Delegate cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_;
			/// <summary>
			/// Handler named in the Register attribute on SetOnMarkerClickListener.
			/// </summary>
			static Delegate GetSetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_Handler ()
			{
				if (cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ == null)
					cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_));
				return cb_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_;
			}

			/// <summary>
			/// Resolves the listener as IOnMarkerClickListener without taking ownership and calls
			/// the managed setter.
			/// </summary>
			static void n_SetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				GoogleMap.IOnMarkerClickListener p0 = Java.Lang.Object.GetObject<GoogleMap.IOnMarkerClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMarkerClickListener (p0);
			}

			/// <summary>
			/// Cached ID of setOnMarkerClickListener for exact-type calls.
			/// </summary>
			static IntPtr id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_;
			/// <summary>
			/// Passes the click listener object to Java with the usual type-based dispatch.
			/// </summary>
			[Register ("setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V", "GetSetOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_Handler")]
			public virtual void SetOnMarkerClickListener (GoogleMap.IOnMarkerClickListener p0)
			{
				if (id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ == IntPtr.Zero)
					id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnMarkerClickListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerClickListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMarkerClickListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerClickListener;)V"), new JValue (p0));
			}

			/// <summary>
			/// Callback delegate for setOnMarkerDragListener.
			/// </summary>
			static Delegate cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_;
			/// <summary>
			/// Handler named in the Register attribute on SetOnMarkerDragListener.
			/// </summary>
			static Delegate GetSetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_Handler ()
			{
				if (cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ == null)
					cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ = JNINativeWrapper.CreateDelegate (new Action<IntPtr, IntPtr, IntPtr> (n_SetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_));
				return cb_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_;
			}

			/// <summary>
			/// Resolves the listener as IOnMarkerDragListener without taking ownership and calls
			/// the managed setter.
			/// </summary>
			static void n_SetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				MarkerManager.Collection __this = Java.Lang.Object.GetObject<MarkerManager.Collection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				GoogleMap.IOnMarkerDragListener p0 = Java.Lang.Object.GetObject<GoogleMap.IOnMarkerDragListener> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetOnMarkerDragListener (p0);
			}

			/// <summary>
			/// Cached ID of setOnMarkerDragListener for exact-type calls.
			/// </summary>
			static IntPtr id_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_;
			/// <summary>
			/// Passes the drag listener object to Java; as with the other setters, this method only
			/// forwards the call and keeps no managed copy of the listener.
			/// </summary>
			[Register ("setOnMarkerDragListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerDragListener;)V", "GetSetOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_Handler")]
			public virtual void SetOnMarkerDragListener (GoogleMap.IOnMarkerDragListener p0)
			{
				if (id_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ == IntPtr.Zero)
					id_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_ = JNIEnv.GetMethodID (class_ref, "setOnMarkerDragListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerDragListener;)V");
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setOnMarkerDragListener_Lcom_google_android_gms_maps_GoogleMap_OnMarkerDragListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOnMarkerDragListener", "(Lcom/google/android/gms/maps/GoogleMap$OnMarkerDragListener;)V"), new JValue (p0));
			}
		}
	}
}
