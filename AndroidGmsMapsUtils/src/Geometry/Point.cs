/*
 * Wraps the Java geometry Point, whose state is two double fields. X and Y read and write those
 * fields on the Java object through field IDs looked up on first use, so no managed copy of the
 * coordinates exists. The public constructor creates the Java object, and the protected one wraps
 * an existing handle.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Maps.Utils.Geometry {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']"
	[global::Android.Runtime.Register ("com/google/maps/android/geometry/Point", DoNotGenerateAcw=true)]
	public partial class Point : global::Java.Lang.Object {

		static IntPtr x_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']/field[@name='x']"
		[Register ("x")]
		public double X {
			get {
				// Field IDs belong to the class, not to an instance, so one static lookup serves
				// every Point.
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				return JNIEnv.GetDoubleField (Handle, x_jfieldId);
			}
			set {
				if (x_jfieldId == IntPtr.Zero)
					x_jfieldId = JNIEnv.GetFieldID (class_ref, "x", "D");
				// Writes straight into the Java object; any Java code holding the same Point sees
				// the new value.
				JNIEnv.SetField (Handle, x_jfieldId, value);
			}
		}

		static IntPtr y_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']/field[@name='y']"
		[Register ("y")]
		public double Y {
			get {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				return JNIEnv.GetDoubleField (Handle, y_jfieldId);
			}
			set {
				if (y_jfieldId == IntPtr.Zero)
					y_jfieldId = JNIEnv.GetFieldID (class_ref, "y", "D");
				JNIEnv.SetField (Handle, y_jfieldId, value);
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// FindClass with a ref argument caches the class handle in java_class_handle, so only the
		/// first access looks the class up.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/google/maps/android/geometry/Point", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Point); }
		}

		/// <summary>
		/// Used when a Java Point already exists and only needs a managed wrapper; transfer says
		/// who owns the handle.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor_DD;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.google.maps.android.geometry']/class[@name='Point']/constructor[@name='Point' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register (".ctor", "(DD)V", "")]
		public Point (double p0, double p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns without creating a second Java object when a handle has already been set.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object is created from the subclass's own type with
			// the same (DD)V constructor signature, not as a plain Point.
			if (GetType () != typeof (Point)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(DD)V", new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(DD)V", new JValue (p0), new JValue (p1));
				return;
			}

			if (id_ctor_DD == IntPtr.Zero)
				id_ctor_DD = JNIEnv.GetMethodID (class_ref, "<init>", "(DD)V");
			// The object is allocated and its handle bound to this wrapper first;
			// FinishCreateInstance then runs the Java constructor with the two doubles.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_DD, new JValue (p0), new JValue (p1)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_DD, new JValue (p0), new JValue (p1));
		}

	}
}
