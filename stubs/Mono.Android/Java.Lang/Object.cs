// Stand-in for Mono.Android's Java.Lang.Object: every instance has a Handle in the JNI stand-in's
// handle table. A plain managed instance is its own Java object; a binding wrapper made through the
// (IntPtr, JniHandleOwnership) constructor is the managed peer of the Java-side object behind it.
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Lang
{
	public partial class Object : IJavaObject, IDisposable
	{
		IntPtr handle;

		public Object ()
		{
			handle = JNIEnv.NewHandle (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return IntPtr.Zero; }
		}

		protected virtual Type ThresholdType {
			get { return GetType (); }
		}

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JNIEnv.SetPeer (value, this);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) JNIEnv.GetObject (handle, typeof (T));
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		/// <summary>
		/// Empty here, whereas Mono.Android's Dispose deletes the JNI reference and clears Handle.
		/// </summary>
		protected virtual void Dispose (bool disposing)
		{
		}

		/// <summary>
		/// Mono.Android calls Java's toString(); here a plain instance gives .NET's type name.
		/// </summary>
		public override string ToString ()
		{
			object java = JNIEnv.GetJavaObject (handle);
			return java == null || java == this ? base.ToString () : java.ToString ();
		}

		internal static Object From (object value)
		{
			switch (value) {
			case null: return null;
			case Object o: return o;
			case string s: return s;
			case bool b: return b;
			case int i: return i;
			case long l: return l;
			case double d: return d;
			// A float becomes a Double here, whereas Mono.Android wraps it in Java.Lang.Float.
			case float f: return (double) f;
			case string [] a: return a;
			default: return new String (value.ToString ());
			}
		}

		public static implicit operator Object (string value)
		{
			return value == null ? null : new String (value);
		}

		public static implicit operator Object (bool value)
		{
			return new Boolean (value);
		}

		public static implicit operator Object (int value)
		{
			return new Integer (value);
		}

		public static implicit operator Object (long value)
		{
			return new Long (value);
		}

		public static implicit operator Object (double value)
		{
			return new Double (value);
		}

		public static implicit operator Object (string [] value)
		{
			return value == null ? null : new StringArray (value);
		}
	}

	public interface IRunnable : IJavaObject
	{
		[Register ("run", "()V", "GetRunHandler:Java.Lang.IRunnableInvoker, Mono.Android")]
		void Run ();
	}

	[Register ("java/lang/Runnable", DoNotGenerateAcw = true)]
	internal class IRunnableInvoker : Object, IRunnable
	{
		public IRunnableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate cb_run;
		static Delegate GetRunHandler ()
		{
			return cb_run ?? (cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run));
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<IRunnable> (native__this, JniHandleOwnership.DoNotTransfer).Run ();
		}

		public void Run ()
		{
			JNIEnv.CallVoidMethod (Handle, JNIEnv.GetMethodID (JNIEnv.GetObjectClass (Handle), "run", "()V"));
		}
	}

	/// <summary>Boxed Java values (java.lang.String, Boolean, Integer, Long, Double).</summary>
	public abstract class Value : Object
	{
		public abstract object Raw { get; }

		public override string ToString ()
		{
			// This is invariant .NET text, not Java's: a Double of 1.0 prints "1" here but "1.0"
			// in Java.
			return Convert.ToString (Raw, System.Globalization.CultureInfo.InvariantCulture);
		}
	}

	public sealed class String : Value, ICharSequence
	{
		readonly string value;
		public String (string value) { this.value = value; }
		public override object Raw { get { return value; } }
		public override string ToString () { return value; }
		public char CharAt (int index) { return value [index]; }
		public int Length () { return value.Length; }
		public ICharSequence SubSequenceFormatted (int start, int end) { return new String (value.Substring (start, end - start)); }
	}

	internal sealed class StringArray : Value
	{
		readonly string [] value;
		public StringArray (string [] value) { this.value = value; }
		public override object Raw { get { return value; } }
		public override string ToString () { return "[Ljava.lang.String;@" + RuntimeHelpers.GetHashCode (value).ToString ("x"); }
	}

	public sealed class Boolean : Value
	{
		readonly bool value;
		public Boolean (bool value) { this.value = value; }
		public override object Raw { get { return value; } }
		public override string ToString () { return value ? "true" : "false"; }
	}

	public sealed class Integer : Value
	{
		readonly int value;
		public Integer (int value) { this.value = value; }
		public override object Raw { get { return value; } }
	}

	public sealed class Long : Value
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public override object Raw { get { return value; } }
	}

	public sealed class Double : Value
	{
		readonly double value;
		public Double (double value) { this.value = value; }
		public override object Raw { get { return value; } }
	}
}
