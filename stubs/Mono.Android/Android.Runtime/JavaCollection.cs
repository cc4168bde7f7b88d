// Stand-in for Mono.Android's JavaList, JavaCollection and JavaSet: a Java-side java.util
// collection (its Items are Java-side objects) seen from managed code as managed objects.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
	public class JavaCollection : Java.Lang.Object, ICollection
	{
		public enum Kind { Collection, List, Set }

		/// <summary>The Java-side elements; the Java side reads and returns these.</summary>
		public IList Items { get; }

		internal JavaCollection (IEnumerable items, Kind kind, bool raw)
		{
			var list = raw && items is IList l ? l : new List<object> (items.Cast<object> ().Select (x => raw ? x : JNIEnv.ToJava (x)));
			Items = kind == Kind.Set && !raw ? new List<object> (list.Cast<object> ().Distinct ()) : list;
		}

		protected virtual Type ElementType {
			get { return typeof (Java.Lang.Object); }
		}

		protected object At (int index)
		{
			return JNIEnv.ToManaged (Items [index], ElementType);
		}

		public int Count {
			get { return Items.Count; }
		}

		public bool IsSynchronized { get { return false; } }
		public object SyncRoot { get { return Items; } }

		public void CopyTo (Array array, int index)
		{
			for (int i = 0; i < Count; i++)
				array.SetValue (At (i), index + i);
		}

		public IEnumerator GetEnumerator ()
		{
			for (int i = 0; i < Count; i++)
				yield return At (i);
		}

		internal static T Wrap<T> (IntPtr handle, Func<IList, T> make) where T : JavaCollection
		{
			var java = JNIEnv.GetJavaObject (handle);
			if (java == null)
				return null;
			if (java is T same)
				return same;
			return make (java is JavaCollection c ? c.Items : new List<object> (((IEnumerable) java).Cast<object> ()));
		}

		/// <summary>
		/// This FromJniHandle and the overloads below ignore the transfer argument, while
		/// Mono.Android's FromJniHandle uses it to decide whether the incoming JNI reference is
		/// released or kept.
		/// </summary>
		public static ICollection FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return Wrap (handle, items => new JavaCollection (items, Kind.Collection, true));
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return items == null ? IntPtr.Zero : new JavaCollection (items, Kind.Collection, false).Handle;
		}
	}

	public class JavaCollection<T> : JavaCollection, ICollection<T>
	{
		internal JavaCollection (IEnumerable items, bool raw) : base (items, Kind.Collection, raw) { }

		protected override Type ElementType { get { return typeof (T); } }

		public bool IsReadOnly { get { return false; } }
		public void Add (T item) { Items.Add (JNIEnv.ToJava (item)); }
		public void Clear () { Items.Clear (); }
		public bool Contains (T item) { return Items.Contains (JNIEnv.ToJava (item)); }
		public bool Remove (T item) { var had = Contains (item); Items.Remove (JNIEnv.ToJava (item)); return had; }
		public void CopyTo (T [] array, int index) { base.CopyTo (array, index); }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { for (int i = 0; i < Count; i++) yield return (T) At (i); }

		public static new ICollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return Wrap (handle, items => new JavaCollection<T> (items, true));
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items)
		{
			return items == null ? IntPtr.Zero : new JavaCollection<T> (items, false).Handle;
		}
	}

	public class JavaList : JavaCollection, IList
	{
		internal JavaList (IEnumerable items, bool raw) : base (items, Kind.List, raw) { }

		public bool IsFixedSize { get { return false; } }
		public bool IsReadOnly { get { return false; } }
		public object this [int index] { get { return At (index); } set { Items [index] = JNIEnv.ToJava (value); } }
		public int Add (object value) { return Items.Add (JNIEnv.ToJava (value)); }
		public void Clear () { Items.Clear (); }
		public bool Contains (object value) { return Items.Contains (JNIEnv.ToJava (value)); }
		public int IndexOf (object value) { return Items.IndexOf (JNIEnv.ToJava (value)); }
		public void Insert (int index, object value) { Items.Insert (index, JNIEnv.ToJava (value)); }
		public void Remove (object value) { Items.Remove (JNIEnv.ToJava (value)); }
		public void RemoveAt (int index) { Items.RemoveAt (index); }
	}

	public class JavaList<T> : JavaList, IList<T>
	{
		internal JavaList (IEnumerable items, bool raw) : base (items, raw) { }

		protected override Type ElementType { get { return typeof (T); } }

		public new T this [int index] { get { return (T) At (index); } set { base [index] = value; } }
		public void Add (T item) { base.Add (item); }
		public bool Contains (T item) { return base.Contains (item); }
		public int IndexOf (T item) { return base.IndexOf (item); }
		public void Insert (int index, T item) { base.Insert (index, item); }
		public bool Remove (T item) { var had = Contains (item); base.Remove (item); return had; }
		public void CopyTo (T [] array, int index) { base.CopyTo (array, index); }
		IEnumerator<T> IEnumerable<T>.GetEnumerator () { for (int i = 0; i < Count; i++) yield return (T) At (i); }

		public static new IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return Wrap (handle, items => new JavaList<T> (items, true));
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			return items == null ? IntPtr.Zero : new JavaList<T> (items, false).Handle;
		}
	}

	public class JavaSet : JavaCollection
	{
		internal JavaSet (IEnumerable items, bool raw) : base (items, Kind.Set, raw) { }

		public static new JavaSet FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			return Wrap (handle, items => new JavaSet (items, true));
		}

		public static IntPtr ToLocalJniHandle (ICollection items)
		{
			return items == null ? IntPtr.Zero : new JavaSet (items, false).Handle;
		}
	}
}
