// Stand-in for Mono.Android's JNIEnv: a handle table of Java-side objects and their managed peers.
// The "Java side" is C# code in stubs/ whose classes carry [JavaClass("a/b/C")]; methods are found
// by their Java names and JNI signatures. A call on an object whose managed peer overrides the
// method, or on a managed implementor of a bound interface, goes through the binding's own
// [Register] connector (GetXxxHandler -> n_Xxx), as the Android runtime registers natives.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		sealed class Entry
		{
			public object Java;
			public Java.Lang.Object Peer;
		}

		internal sealed class JavaClass
		{
			public string Name;
			public Type Type;
			public override string ToString () { return Name.Replace ('/', '.'); }
		}

		sealed class MethodRef
		{
			public string Name;
			public string Signature;
		}

		const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
		static readonly object sync = new object ();
		static long last = 0x1000;
		static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry> ();
		static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr> (ReferenceEqualityComparer.Instance);
		static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr> ();
		static readonly Dictionary<string, IntPtr> methodIds = new Dictionary<string, IntPtr> ();
		static readonly List<MethodRef> methods = new List<MethodRef> ();
		static readonly Dictionary<string, MethodBase> resolved = new Dictionary<string, MethodBase> ();
		static Dictionary<string, Type> javaSide, bound;
		static int indexedAssemblies;

		/// <summary>
		/// Always the fixed value 1 here, where Mono.Android gives the calling thread's JNIEnv
		/// pointer; Dispatch passes it as the first argument of every connector.
		/// </summary>
		public static IntPtr Handle {
			get { return new IntPtr (1); }
		}

		// ---- handle table ----

		internal static IntPtr NewHandle (object java)
		{
			lock (sync) {
				if (java != null && handles.TryGetValue (java, out var known))
					return known;
				var h = new IntPtr (++last);
				table [h] = new Entry { Java = java };
				if (java != null)
					handles [java] = h;
				return h;
			}
		}

		internal static void SetPeer (IntPtr handle, Java.Lang.Object peer)
		{
			lock (sync) {
				var e = table [handle];
				if (e.Peer == null || e.Peer == e.Java)
					e.Peer = peer;
				if (e.Java == null) {
					e.Java = peer;
					handles [peer] = handle;
				}
			}
		}

		/// <summary>The Java-side object behind a handle (for a managed implementor, the implementor itself).</summary>
		public static object GetJavaObject (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (sync)
				return table.TryGetValue (handle, out var e) ? e.Java ?? e.Peer : null;
		}

		/// <summary>The handle of a Java-side object, made on first use.</summary>
		public static IntPtr ToHandle (object java)
		{
			if (java == null)
				return IntPtr.Zero;
			if (java is IJavaObject jo)
				return jo.Handle;
			if (java is IEnumerable items && !(java is string) && !(java is Array))
				return new JavaCollection (items, JavaCollection.Kind.Collection, raw: true).Handle;
			return NewHandle (java);
		}

		/// <summary>What the Java side holds for a managed value.</summary>
		public static object ToJava (object managed)
		{
			return managed is IJavaObject jo ? GetJavaObject (jo.Handle) : managed;
		}

		/// <summary>The managed view of a Java-side value, as type t.</summary>
		public static object ToManaged (object java, Type t)
		{
			if (java == null || t.IsInstanceOfType (java))
				return java;
			return GetObject (ToHandle (java), t);
		}

		public static object GetObject (IntPtr handle, Type t)
		{
			if (handle == IntPtr.Zero)
				return null;
			Entry e;
			lock (sync) {
				if (!table.TryGetValue (handle, out e))
					throw new ArgumentException ("Invalid JNI handle 0x" + handle.ToString ("x"));
				if (e.Peer != null && t.IsInstanceOfType (e.Peer))
					return e.Peer;
				if (e.Java != null && t.IsInstanceOfType (e.Java))
					return e.Java;
			}
			var w = WrapperType (e.Java, t);
			var obj = (IJavaObject) Activator.CreateInstance (w, All, null, new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			return obj;
		}

		static Type WrapperType (object java, Type t)
		{
			if (t.IsInterface)
				return Invoker (t) ?? throw new InvalidCastException ("No invoker for " + t);
			foreach (var name in JavaNames (java.GetType ())) {
				var b = BoundType (name);
				if (b != null && t.IsAssignableFrom (b) && !b.IsAbstract)
					return b;
			}
			return t;
		}

		static Type Invoker (Type iface)
		{
			return iface.Assembly.GetType (iface.FullName + "Invoker");
		}

		// ---- classes ----

		static void Index ()
		{
			var asms = AppDomain.CurrentDomain.GetAssemblies ();
			if (asms.Length == indexedAssemblies && javaSide != null)
				return;
			var js = new Dictionary<string, Type> ();
			var bd = new Dictionary<string, Type> ();
			foreach (var a in asms) {
				if (a.IsDynamic)
					continue;
				Type [] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException ex) { types = ex.Types.Where (x => x != null).ToArray (); }
				foreach (var type in types) {
					var jc = type.GetCustomAttribute<JavaClassAttribute> (false);
					if (jc != null)
						js [jc.Name] = type;
					var reg = type.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null && (!bd.TryGetValue (reg.Name, out var old) || old.IsInterface))
						bd [reg.Name] = type;
				}
			}
			javaSide = js;
			bound = bd;
			indexedAssemblies = asms.Length;
		}

		static Type Lookup (string name, bool java)
		{
			lock (sync) {
				Index ();
				var map = java ? javaSide : bound;
				if (map.TryGetValue (name, out var t))
					return t;
				foreach (var a in AppDomain.CurrentDomain.GetAssemblies ().ToList ())
					foreach (var r in a.GetReferencedAssemblies ())
						try { Assembly.Load (r); } catch (Exception) { }
				Index ();
				return (java ? javaSide : bound).TryGetValue (name, out t) ? t : null;
			}
		}

		static Type BoundType (string name)
		{
			return Lookup (name, false);
		}

		/// <summary>The JNI names of a type: its Java-side class, the interfaces it declares, its bound names.</summary>
		internal static IEnumerable<string> JavaNames (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var jc = t.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc != null) {
					yield return jc.Name;
					foreach (var i in jc.Implements)
						yield return i;
				}
				var reg = t.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					yield return reg.Name;
			}
			foreach (var i in type.GetInterfaces ()) {
				var reg = i.GetCustomAttribute<RegisterAttribute> (false);
				if (reg != null)
					yield return reg.Name;
				var jc = i.GetCustomAttribute<JavaClassAttribute> (false);
				if (jc != null)
					yield return jc.Name;
			}
			yield return "java/lang/Object";
		}

		static bool IsJavaSide (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				if (t.IsDefined (typeof (JavaClassAttribute), false))
					return true;
			return false;
		}

		static bool IsBinding (Type t)
		{
			var reg = t.GetCustomAttribute<RegisterAttribute> (false);
			return reg != null && reg.DoNotGenerateAcw;
		}

		/// <summary>
		/// Each name gets one cached handle that later calls reuse, where JNI's FindClass returns a
		/// new local reference each time. A missing class raises InvalidOperationException here
		/// instead of a Java.Lang.Throwable.
		/// </summary>
		public static IntPtr FindClass (string name)
		{
			lock (sync)
				if (classes.TryGetValue (name, out var h))
					return h;
			var type = Lookup (name, true) ?? BoundType (name);
			if (type == null && name != "java/lang/Object")
				throw new InvalidOperationException ("java.lang.NoClassDefFoundError: " + name);
			lock (sync) {
				if (!classes.TryGetValue (name, out var h)) {
					h = NewHandle (new JavaClass { Name = name, Type = type });
					classes [name] = h;
				}
				return h;
			}
		}

		public static IntPtr FindClass (string name, ref IntPtr cache)
		{
			if (cache == IntPtr.Zero)
				cache = FindClass (name);
			return cache;
		}

		static JavaClass Class (IntPtr handle)
		{
			return (JavaClass) GetJavaObject (handle);
		}

		public static IntPtr GetObjectClass (IntPtr handle)
		{
			var java = GetJavaObject (handle);
			return FindClass (JavaNames (java.GetType ()).First ());
		}

		public static string GetClassNameFromInstance (IntPtr handle)
		{
			return JavaNames (GetJavaObject (handle).GetType ()).First ().Replace ('/', '.');
		}

		/// <summary>
		/// Gives false for a null object, while JNI's IsInstanceOf gives true for null.
		/// </summary>
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			var java = GetJavaObject (handle);
			var c = Class (klass);
			if (java == null)
				return false;
			return JavaNames (java.GetType ()).Contains (c.Name) || (c.Type != null && !IsBinding (c.Type) && c.Type.IsInstanceOfType (java));
		}

		public static string GetJniName (Type type)
		{
			return JavaNames (type).First ();
		}

		/// <summary>
		/// Gives back the same handle rather than a new global reference, and the two deletes below
		/// release nothing. No entry is ever removed from the table, so each object stays reachable
		/// through its handle.
		/// </summary>
		public static IntPtr NewGlobalRef (IntPtr handle) { return handle; }
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static void DeleteLocalRef (IntPtr handle) { }

		// ---- strings and arrays ----

		public static IntPtr NewString (string text)
		{
			return text == null ? IntPtr.Zero : NewHandle (new Java.Lang.String (text));
		}

		/// <summary>
		/// The transfer argument is ignored here and in GetArray below, so no reference is released
		/// whatever ownership is passed. Mono.Android deletes a transferred local reference.
		/// </summary>
		public static string GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetJavaObject (handle)?.ToString ();
		}

		public static IntPtr NewArray<T> (T [] array)
		{
			return array == null ? IntPtr.Zero : NewHandle (array.Select (x => ToJava (x)).ToArray ());
		}

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var src = (object []) GetJavaObject (handle);
			if (src == null)
				return null;
			var dest = Array.CreateInstance (elementType, src.Length);
			for (int i = 0; i < src.Length; i++)
				dest.SetValue (ToManaged (src [i], elementType), i);
			return dest;
		}

		public static void CopyArray<T> (T [] source, IntPtr dest)
		{
			var d = (object []) GetJavaObject (dest);
			for (int i = 0; i < source.Length && i < d.Length; i++)
				d [i] = ToJava (source [i]);
		}

		public static void CopyArray<T> (IntPtr source, T [] dest)
		{
			var s = (object []) GetJavaObject (source);
			for (int i = 0; i < s.Length && i < dest.Length; i++)
				dest [i] = (T) ToManaged (s [i], typeof (T));
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : value.Handle;
		}

		// ---- methods and fields ----

		static IntPtr MethodId (IntPtr klass, string name, string sig)
		{
			var key = name + sig;
			lock (sync) {
				if (!methodIds.TryGetValue (key, out var id)) {
					methods.Add (new MethodRef { Name = name, Signature = sig });
					id = new IntPtr (methods.Count);
					methodIds [key] = id;
				}
				return id;
			}
		}

		/// <summary>
		/// The class argument is ignored and nothing is looked up: an id stands for a name and
		/// signature shared by every class, and field ids share the same table. An unknown method
		/// therefore fails only when called, with MissingMethodException, where JNI's GetMethodID
		/// fails at once with NoSuchMethodError.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string sig) { return MethodId (klass, name, sig); }
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string sig) { return MethodId (klass, name, sig); }
		public static IntPtr GetFieldID (IntPtr klass, string name, string sig) { return MethodId (klass, name, sig); }

		static MethodRef Method (IntPtr id)
		{
			lock (sync)
				return methods [(int) id - 1];
		}

		/// <summary>JNI parameter codes of a signature: a primitive letter, or 'L' for any reference.</summary>
		internal static List<char> Parameters (string sig)
		{
			var codes = new List<char> ();
			int i = sig.IndexOf ('(') + 1;
			while (i > 0 && i < sig.Length && sig [i] != ')') {
				char c = sig [i];
				if (c == '[') {
					while (sig [i] == '[') i++;
					if (sig [i] == 'L') i = sig.IndexOf (';', i);
					codes.Add ('L');
				} else if (c == 'L') {
					i = sig.IndexOf (';', i);
					codes.Add ('L');
				} else
					codes.Add (c);
				i++;
			}
			return codes;
		}

		static readonly Dictionary<char, Type> primitives = new Dictionary<char, Type> {
			{ 'Z', typeof (bool) }, { 'B', typeof (sbyte) }, { 'C', typeof (char) }, { 'S', typeof (short) },
			{ 'I', typeof (int) }, { 'J', typeof (long) }, { 'F', typeof (float) }, { 'D', typeof (double) },
		};

		static object [] Arguments (string sig, JValue [] args)
		{
			var codes = Parameters (sig);
			var result = new object [codes.Count];
			for (int i = 0; i < codes.Count; i++) {
				var v = args [i].Read (codes [i]);
				result [i] = codes [i] == 'L' ? GetJavaObject ((IntPtr) v) : v;
			}
			return result;
		}

		static MethodBase Resolve (Type type, string name, string sig, object [] args)
		{
			var key = type.AssemblyQualifiedName + "|" + name + sig;
			lock (sync)
				if (resolved.TryGetValue (key, out var cached))
					return cached;
			var codes = Parameters (sig);
			IEnumerable<MethodBase> candidates = name == "<init>"
				? type.GetConstructors (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
				: type.GetMethods (All).Where (m => m.Name == name);
			var found = candidates.Where (m => {
				var ps = m.GetParameters ();
				if (ps.Length != codes.Count)
					return false;
				for (int i = 0; i < ps.Length; i++) {
					bool prim = codes [i] != 'L';
					if (prim ? ps [i].ParameterType != primitives [codes [i]] : ps [i].ParameterType.IsPrimitive)
						return false;
					if (!prim && args [i] != null && !Fits (ps [i].ParameterType, args [i]))
						return false;
				}
				return true;
			}).ToList ();
			if (found.Count == 0)
				throw new MissingMethodException ("java.lang.NoSuchMethodError: " + type.Name + "." + name + sig);
			lock (sync)
				resolved [key] = found [0];
			return found [0];
		}

		static bool Fits (Type p, object arg)
		{
			return p.IsInstanceOfType (arg) || (arg is JavaCollection jc && p.IsInstanceOfType (jc.Items)) || (arg is Java.Lang.String && p == typeof (string));
		}

		static object Fit (Type p, object arg)
		{
			if (arg is JavaCollection jc && !p.IsInstanceOfType (arg) || arg is JavaCollection && p.IsInstanceOfType (((JavaCollection) arg).Items) && !typeof (JavaCollection).IsAssignableFrom (p))
				return ((JavaCollection) arg).Items;
			if (arg is Java.Lang.String s && p == typeof (string))
				return s.ToString ();
			return arg;
		}

		/// <summary>Runs the Java-side member itself (a nonvirtual call).</summary>
		static object InvokeJava (object target, Type type, string name, string sig, object [] args)
		{
			var m = Resolve (type, name, sig, args);
			var ps = m.GetParameters ();
			var call = new object [args.Length];
			for (int i = 0; i < args.Length; i++)
				call [i] = Fit (ps [i].ParameterType, args [i]);
			try {
				return m is ConstructorInfo ctor ? ctor.Invoke (call) : m.Invoke (target, call);
			} catch (TargetInvocationException ex) {
				ExceptionDispatchInfo.Capture (ex.InnerException).Throw ();
				throw;
			}
		}

		/// <summary>
		/// A virtual Java call on a Java-side object: a managed override or implementation is reached
		/// through its [Register] connector, else the Java-side member runs. The Java side calls its
		/// own overridable members and its listeners through this too.
		/// </summary>
		public static object Call (object target, string name, string sig, params object [] args)
		{
			if (target == null)
				throw new NullReferenceException ("Attempt to invoke " + name + " on a null object reference");
			if (TryManaged (target, name, sig, args, out var result))
				return result;
			return InvokeJava (target, target.GetType (), name, sig, args);
		}

		static bool TryManaged (object target, string name, string sig, object [] args, out object result)
		{
			result = null;
			var h = ToHandle (target);
			Java.Lang.Object peer;
			lock (sync) {
				var e = table [h];
				peer = e.Peer ?? (IsJavaSide (target.GetType ()) ? null : target as Java.Lang.Object);
			}
			if (peer == null || IsJavaSide (peer.GetType ()))
				return false;
			var type = peer.GetType ();
			for (var t = type; t != null && t != typeof (Java.Lang.Object); t = t.BaseType) {
				foreach (var m in t.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg == null || reg.Name != name || reg.Signature != sig || string.IsNullOrEmpty (reg.Connector))
						continue;
					if (!IsBinding (t))
						continue;
					var baseDef = m.GetBaseDefinition ();
					for (var d = type; d != t; d = d.BaseType) {
						if (IsBinding (d))
							break;
						if (d.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Any (x => x.GetBaseDefinition () == baseDef)) {
							result = Dispatch (reg.Connector, t, h, args);
							return true;
						}
					}
					return false;
				}
			}
			if (IsBinding (type))
				return false;
			foreach (var i in type.GetInterfaces ()) {
				foreach (var m in i.GetMethods ()) {
					var reg = m.GetCustomAttribute<RegisterAttribute> (false);
					if (reg != null && reg.Name == name && reg.Signature == sig && !string.IsNullOrEmpty (reg.Connector)) {
						result = Dispatch (reg.Connector, i, h, args);
						return true;
					}
				}
			}
			return false;
		}

		static object Dispatch (string connector, Type declaring, IntPtr self, object [] args)
		{
			var parts = connector.Split (new [] { ':' }, 2);
			var type = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true) : declaring;
			var handler = type.GetMethod (parts [0], BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static);
			var d = (Delegate) handler.Invoke (null, null);
			var ps = d.Method.GetParameters ();
			var call = new object [ps.Length];
			call [0] = Handle;
			call [1] = self;
			for (int i = 2; i < ps.Length; i++)
				call [i] = ps [i].ParameterType == typeof (IntPtr) ? ToHandle (args [i - 2]) : Convert.ChangeType (args [i - 2], ps [i].ParameterType);
			object r;
			try {
				r = d.DynamicInvoke (call);
			} catch (TargetInvocationException ex) {
				ExceptionDispatchInfo.Capture (ex.InnerException).Throw ();
				throw;
			}
			return r is IntPtr p ? GetJavaObject (p) : r;
		}

		static object Virtual (IntPtr self, IntPtr id, JValue [] args)
		{
			var m = Method (id);
			return Call (GetJavaObject (self), m.Name, m.Signature, Arguments (m.Signature, args));
		}

		static object Nonvirtual (IntPtr self, IntPtr klass, IntPtr id, JValue [] args)
		{
			var m = Method (id);
			return InvokeJava (GetJavaObject (self), Class (klass).Type, m.Name, m.Signature, Arguments (m.Signature, args));
		}

		static object Static (IntPtr klass, IntPtr id, JValue [] args)
		{
			var m = Method (id);
			return InvokeJava (null, Class (klass).Type, m.Name, m.Signature, Arguments (m.Signature, args));
		}

		static unsafe JValue [] Copy (IntPtr id, JValue* args)
		{
			var n = Parameters (Method (id).Signature).Count;
			var copy = new JValue [n];
			for (int i = 0; i < n; i++)
				copy [i] = args [i];
			return copy;
		}

		public static unsafe void CallVoidMethod (IntPtr self, IntPtr id, JValue* args) { Virtual (self, id, Copy (id, args)); }
		public static unsafe void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr id, JValue* args) { Nonvirtual (self, klass, id, Copy (id, args)); }
		public static unsafe bool CallBooleanMethod (IntPtr self, IntPtr id, JValue* args) { return (bool) Virtual (self, id, Copy (id, args)); }
		public static void CallVoidMethod (IntPtr self, IntPtr id, params JValue [] args) { Virtual (self, id, args); }
		public static bool CallBooleanMethod (IntPtr self, IntPtr id, params JValue [] args) { return (bool) Virtual (self, id, args); }
		public static int CallIntMethod (IntPtr self, IntPtr id, params JValue [] args) { return Convert.ToInt32 (Virtual (self, id, args)); }
		public static IntPtr CallObjectMethod (IntPtr self, IntPtr id, params JValue [] args) { return ToHandle (Virtual (self, id, args)); }

		public static void CallNonvirtualVoidMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) { Nonvirtual (self, klass, id, args); }
		public static bool CallNonvirtualBooleanMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) { return (bool) Nonvirtual (self, klass, id, args); }
		public static int CallNonvirtualIntMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) { return Convert.ToInt32 (Nonvirtual (self, klass, id, args)); }
		public static IntPtr CallNonvirtualObjectMethod (IntPtr self, IntPtr klass, IntPtr id, params JValue [] args) { return ToHandle (Nonvirtual (self, klass, id, args)); }

		public static bool CallStaticBooleanMethod (IntPtr klass, IntPtr id, params JValue [] args) { return (bool) Static (klass, id, args); }
		public static double CallStaticDoubleMethod (IntPtr klass, IntPtr id, params JValue [] args) { return Convert.ToDouble (Static (klass, id, args)); }
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr id, params JValue [] args) { return ToHandle (Static (klass, id, args)); }

		/// <summary>
		/// Fields are matched by name alone, by reflection on the Java-side object's field or
		/// property, and the id's signature is not checked. JNI instead reads the field that its id
		/// was resolved to.
		/// </summary>
		static object Field (IntPtr self, IntPtr id, out MemberInfo member)
		{
			var java = GetJavaObject (self);
			var name = Method (id).Name;
			member = (MemberInfo) java.GetType ().GetField (name, All) ?? java.GetType ().GetProperty (name, All);
			return java;
		}

		public static double GetDoubleField (IntPtr self, IntPtr id)
		{
			var java = Field (self, id, out var m);
			return Convert.ToDouble (m is FieldInfo f ? f.GetValue (java) : ((PropertyInfo) m).GetValue (java));
		}

		public static void SetField (IntPtr self, IntPtr id, double value)
		{
			var java = Field (self, id, out var m);
			if (m is FieldInfo f)
				f.SetValue (java, value);
			else
				((PropertyInfo) m).SetValue (java, value);
		}

		// ---- object creation ----

		public static IntPtr StartCreateInstance (IntPtr klass, IntPtr ctor, params JValue [] args)
		{
			var m = Method (ctor);
			return ToHandle (InvokeJava (null, Class (klass).Type, "<init>", m.Signature, Arguments (m.Signature, args)));
		}

		/// <summary>A managed subclass: the Java-side object of its nearest bound class, with the subclass as its peer.</summary>
		public static IntPtr StartCreateInstance (Type type, string sig, params JValue [] args)
		{
			var t = type;
			while (t != null && !IsBinding (t))
				t = t.BaseType;
			return StartCreateInstance (t.GetCustomAttribute<RegisterAttribute> (false).Name, sig, args);
		}

		/// <summary>A class by JNI name; a mono/ name is the Java peer of a managed implementor.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string sig, params JValue [] args)
		{
			// A mono/ class gets no Java-side object here, only an empty table entry, which
			// SetPeer fills with the managed peer as both its Java object and its peer. The
			// runtime instead creates an instance of that Java class.
			if (jniClassName.StartsWith ("mono/", StringComparison.Ordinal))
				return NewHandle (null);
			var klass = FindClass (jniClassName);
			return ToHandle (InvokeJava (null, Class (klass).Type, "<init>", sig, Arguments (sig, args)));
		}

		/// <summary>
		/// Empty, because StartCreateInstance has already run the constructor here. When allocation
		/// and construction are split, Mono.Android's FinishCreateInstance is the step that invokes
		/// the constructor on the object StartCreateInstance allocated.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, IntPtr klass, IntPtr ctor, params JValue [] args) { }
		public static void FinishCreateInstance (IntPtr handle, string sig, params JValue [] args) { }
	}
}
