// Stand-in for the Java VM behind Mono.Android: a handle table, the call log with its answers, and the Java-to-managed type mapping.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Java.Interop;

namespace Android.Runtime
{
	public static class JavaVM
	{
		/// <summary>One Java-side object: its class and, for strings, arrays and collections, its contents.</summary>
		public sealed class Instance
		{
			static int last_id;

			internal Instance (string javaClass, object value = null, string[] supers = null)
			{
				Class = javaClass;
				Value = value;
				Supers = supers ?? Array.Empty<string> ();
				Id = Interlocked.Increment (ref last_id);
			}

			public int Id { get; }
			public string Class { get; }
			/// <summary>string, int[], Instance[] (arrays), List&lt;Instance&gt; (collections), List&lt;KeyValuePair&lt;Instance, Instance&gt;&gt; (maps), or the class name of a java/lang/Class.</summary>
			public object Value { get; internal set; }
			/// <summary>The managed wrapper bound to this object, if any.</summary>
			public IJavaPeerable Peer { get; internal set; }
			internal string[] Supers;

			public override string ToString ()
			{
				if (Class == "java/lang/String")
					return "\"" + Value + "\"";
				if (Class == "java/lang/Class")
					return (string) Value;
				return Value switch {
					int[] a => "[" + string.Join (", ", a) + "]",
					IEnumerable<KeyValuePair<Instance, Instance>> m => "{" + string.Join (", ", m.Select (p => Show (p.Key) + "=" + Show (p.Value))) + "}",
					IEnumerable<Instance> e => "[" + string.Join (", ", e.Select (Show)) + "]",
					_ => Class + "#" + Id,
				};
			}
		}

		/// <summary>One call that reached a Java method: the class, "name.signature", the target and the marshalled arguments.</summary>
		public sealed class Call
		{
			internal Call (string javaClass, string method, Instance self, object[] args)
			{
				Class = javaClass;
				Method = method;
				Self = self;
				Args = args;
			}

			public string Class { get; }
			public string Method { get; }
			public Instance Self { get; }
			/// <summary>Primitives boxed; a Java string as string; any other reference as its Instance (null for a null reference).</summary>
			public object[] Args { get; }

			public override string ToString () => Class + "." + Method + " (" + string.Join (", ", Args.Select (Show)) + ")" + (Self == null ? "" : " on " + Self);
		}

		static readonly object gate = new object ();
		static readonly Dictionary<IntPtr, (Instance obj, bool global)> refs = new Dictionary<IntPtr, (Instance, bool)> ();
		static long last_ref = 0x1000;
		static readonly Dictionary<string, IntPtr> class_refs = new Dictionary<string, IntPtr> ();
		static readonly List<(string cls, string name, string sig)> method_ids = new List<(string, string, string)> ();
		static readonly List<Call> calls = new List<Call> ();
		static readonly Dictionary<string, Func<Call, object>> answers = new Dictionary<string, Func<Call, object>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static readonly Dictionary<Assembly, Dictionary<string, Type>> registered_names = new Dictionary<Assembly, Dictionary<string, Type>> ();
		static bool started;

		/// <summary>
		/// Starts the runtime as the Android host does: every loaded assembly's, and every later loaded
		/// assembly's, Java.Interop.__TypeRegistrations.RegisterPackages() runs once.
		/// </summary>
		public static void Start ()
		{
			lock (gate) {
				if (started)
					return;
				started = true;
			}
			AppDomain.CurrentDomain.AssemblyLoad += (s, e) => RegisterPackages (e.LoadedAssembly);
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterPackages (a);
		}

		static void RegisterPackages (Assembly assembly)
		{
			lock (gate) {
				if (!registered.Add (assembly))
					return;
			}
			assembly.GetType ("Java.Interop.__TypeRegistrations", false)
				?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static, Type.EmptyTypes)
				?.Invoke (null, null);
		}

		/// <summary>Every Java call made so far, oldest first.</summary>
		public static IReadOnlyList<Call> Calls {
			get { lock (gate) return calls.ToArray (); }
		}

		/// <summary>
		/// Sets what a Java method answers: method is "name.signature" or "java/Class.name.signature". The result may be
		/// null, a primitive, a string, a handle, an Instance, a Java.Lang.Object, an int[] or a list of these.
		/// </summary>
		public static void Answer (string method, Func<Call, object> answer)
		{
			lock (gate) answers [method] = answer;
		}

		public static void Answer (string method, object value) => Answer (method, c => value);

		/// <summary>Each call of method answers a new object of javaClass, by default the class the signature returns.</summary>
		public static void AnswerNew (string method, string javaClass = null)
		{
			javaClass ??= method.Substring (method.IndexOf (')') + 2).TrimEnd (';');
			Answer (method, c => NewObject (javaClass));
		}

		/// <summary>Forgets the call log and every answer.</summary>
		public static void Reset ()
		{
			lock (gate) {
				calls.Clear ();
				answers.Clear ();
			}
		}

		/// <summary>Makes a Java-side object of javaClass (which also extends or implements supers) and returns a local reference to it.</summary>
		public static IntPtr NewObject (string javaClass, params string[] supers) => NewRef (new Instance (javaClass, null, supers), false);

		/// <summary>The Java object a handle refers to (null for zero).</summary>
		public static Instance Get (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			lock (gate) {
				if (refs.TryGetValue (handle, out var r))
					return r.obj;
			}
			throw new ArgumentException ($"JNI handle 0x{(long) handle:x} is not a live reference.");
		}

		/// <summary>
		/// Java calls the method "name.signature" on the object behind self: the method's [Register] connector gives the
		/// handler, whose native callback runs with the arguments marshalled to JNI values. Returns the Java-side result.
		/// </summary>
		public static object CallFromJava (Instance self, string method, params object[] args)
		{
			var target = self?.Peer ?? throw new ArgumentException ("The object has no managed peer.");
			int dot = method.IndexOf (".(", StringComparison.Ordinal);
			string name = method.Substring (0, dot), sig = method.Substring (dot + 1);
			var (declaring, connector) = FindRegistered (target.GetType (), name, sig)
				?? throw new MissingMethodException (target.GetType ().FullName, method);
			var handler = Handler (declaring, connector);
			var kinds = ParameterKinds (sig);
			var locals = new List<IntPtr> { NewRef (self, false) };
			// The first argument, the JNIEnv pointer, is always IntPtr.Zero rather than a real
			// JNIEnv, so a callback that reads that parameter gets zero.
			var values = new List<object> { IntPtr.Zero, locals [0] };
			for (int i = 0; i < kinds.Count; i++) {
				if (kinds [i] == 'L') {
					var h = NewRef (ToJava (args [i]), false);
					locals.Add (h);
					values.Add (h);
				} else
					values.Add (FromRaw (kinds [i], ToRaw (args [i])));
			}
			try {
				var r = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, values.ToArray (), null);
				if (ReturnKind (sig) != 'L')
					return r;
				var ret = View (Get ((IntPtr) r));
				DeleteRef ((IntPtr) r, false);
				return ret;
			} finally {
				foreach (var h in locals)
					DeleteRef (h, false);
			}
		}

		static (Type, string)? FindRegistered (Type type, string name, string sig)
		{
			const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
			foreach (var t in Ancestors (type).Concat (type.GetInterfaces ())) {
				foreach (var m in t.GetMembers (all)) {
					var r = m.GetCustomAttribute<RegisterAttribute> (false);
					if (r != null && r.Name == name && r.Signature == sig)
						return (t, r.Connector);
				}
				foreach (var p in t.GetProperties (all)) {
					foreach (var a in new MethodInfo[] { p.GetMethod, p.SetMethod }) {
						var r = a?.GetCustomAttribute<RegisterAttribute> (false);
						if (r != null && r.Name == name && r.Signature == sig)
							return (t, r.Connector);
					}
				}
			}
			return null;
		}

		static Delegate Handler (Type declaring, string connector)
		{
			var parts = (connector ?? "").Split (new[] { ':' }, 2);
			if (parts [0].Length == 0)
				throw new InvalidOperationException ($"A method of {declaring} has no connector; Java cannot call it.");
			var type = parts.Length == 1 ? declaring : Type.GetType (parts [1].Replace ('/', '+'), false)
				?? throw new InvalidOperationException ($"The connector type '{parts [1]}' cannot be loaded.");
			foreach (var t in Ancestors (type)) {
				var m = t.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
				if (m != null)
					return (Delegate) m.Invoke (null, null);
			}
			throw new MissingMethodException (type.FullName, parts [0]);
		}

		static IEnumerable<Type> Ancestors (Type type)
		{
			for (var t = type; t != null; t = t.BaseType)
				yield return t;
		}

		// ---- handle table ----

		internal static IntPtr NewRef (Instance obj, bool global)
		{
			if (obj == null)
				return IntPtr.Zero;
			lock (gate) {
				// Handles are counter values kept in this table, not JNI references, and none is
				// handed out twice. Any use of a deleted handle therefore fails in Get or
				// DeleteRef, instead of reaching another object as a reused JNI reference might.
				var h = (IntPtr) (last_ref += 4);
				refs [h] = (obj, global);
				return h;
			}
		}

		internal static void DeleteRef (IntPtr handle, bool global)
		{
			if (handle == IntPtr.Zero)
				return;
			lock (gate) {
				// Deleting a global handle as local, or a local one as global, throws here, where
				// JNI leaves the result undefined.
				if (!refs.TryGetValue (handle, out var r) || r.global != global)
					throw new ArgumentException ($"JNI handle 0x{(long) handle:x} is not a live {(global ? "global" : "local")} reference.");
				refs.Remove (handle);
			}
		}

		internal static void Release (IntPtr handle, JniHandleOwnership transfer)
		{
			if (transfer == JniHandleOwnership.TransferLocalRef || transfer == JniHandleOwnership.TransferGlobalRef)
				DeleteRef (handle, transfer == JniHandleOwnership.TransferGlobalRef);
		}

		internal static IntPtr ClassRef (string name)
		{
			lock (gate) {
				if (!class_refs.TryGetValue (name, out var h))
					class_refs [name] = h = NewRef (new Instance ("java/lang/Class", name), true);
				return h;
			}
		}

		internal static string ClassName (IntPtr classHandle) => Get (classHandle)?.Class == "java/lang/Class"
			? (string) Get (classHandle).Value
			: throw new ArgumentException ("The handle is not a class.");

		internal static IntPtr MethodId (IntPtr classHandle, string name, string sig)
		{
			var cls = ClassName (classHandle);
			lock (gate) {
				int i = method_ids.IndexOf ((cls, name, sig));
				if (i < 0) {
					method_ids.Add ((cls, name, sig));
					i = method_ids.Count - 1;
				}
				return (IntPtr) (i + 1);
			}
		}

		/// <summary>The peer now owns a global reference to the object; the transferred reference is released.</summary>
		internal static IntPtr Bind (IJavaPeerable peer, IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return IntPtr.Zero;
			var obj = Get (handle);
			var global = transfer == JniHandleOwnership.TransferGlobalRef ? handle : NewRef (obj, true);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (handle, false);
			lock (gate) obj.Peer ??= peer;
			return global;
		}

		internal static void Unbind (IJavaPeerable peer, IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return;
			var obj = Get (handle);
			lock (gate) {
				if (obj.Peer == peer)
					obj.Peer = null;
			}
			DeleteRef (handle, true);
		}

		// ---- Java to managed ----

		internal static object GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
		{
			var obj = Get (handle);
			if (obj == null)
				return null;
			if (obj.Peer != null && target.IsInstanceOfType (obj.Peer)) {
				Release (handle, transfer);
				return obj.Peer;
			}
			var type = new[] { obj.Class }.Concat (obj.Supers).Select (TypeFor).FirstOrDefault (t => t != null);
			if (type == null || !target.IsAssignableFrom (type))
				type = target;
			if (type.IsInterface || type.IsAbstract)
				type = InvokerOf (type);
			var ctor = type.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof (IntPtr), typeof (JniHandleOwnership) }, null)
				?? throw new NotSupportedException ($"{type} has no activation constructor (IntPtr, JniHandleOwnership).");
			return ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, new object[] { handle, transfer }, null);
		}

		static Type InvokerOf (Type type)
		{
			var connector = type.IsInterface ? type.GetCustomAttribute<RegisterAttribute> (false)?.Connector : null;
			return (string.IsNullOrEmpty (connector) ? null : type.Assembly.GetType (connector.Replace ('/', '+')))
				?? type.Assembly.GetType (type.FullName + "Invoker")
				?? throw new NotSupportedException ($"No invoker type for {type}.");
		}

		/// <summary>
		/// The managed type for a Java class: first the packages that __TypeRegistrations registered, then the [Register]
		/// names of loaded binding types (what the build's type map is made from).
		/// </summary>
		internal static Type TypeFor (string javaClass)
		{
			var t = TypeManager.GetJavaToManagedType (javaClass);
			if (t != null)
				return t;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies ()) {
				if (RegisteredNames (a).TryGetValue (javaClass, out t))
					return t;
			}
			return null;
		}

		static Dictionary<string, Type> RegisteredNames (Assembly a)
		{
			lock (gate) {
				if (registered_names.TryGetValue (a, out var names))
					return names;
				names = new Dictionary<string, Type> ();
				var self = typeof (JavaVM).Assembly;
				if (a == self || (!a.IsDynamic && a.GetReferencedAssemblies ().Any (n => n.Name == self.GetName ().Name))) {
					Type[] types;
					try {
						types = a.GetTypes ();
					} catch (ReflectionTypeLoadException e) {
						types = e.Types.Where (t => t != null).ToArray ();
					}
					foreach (var t in types) {
						var r = t.GetCustomAttribute<RegisterAttribute> (false);
						if (r == null || t.Name.EndsWith ("Invoker", StringComparison.Ordinal) || t.GetCustomAttribute<ObsoleteAttribute> (false)?.IsError == true)
							continue;
						names.TryAdd (r.Name, t);
					}
				}
				return registered_names [a] = names;
			}
		}

		/// <summary>
		/// Unlike the Android build, which puts a generated Java class in a "crc64" package named
		/// by a hash, this keeps the managed namespace and type name after "crc64/", with nesting
		/// written as an underscore. A [Register] name still wins. Example: My.App.Outer+Inner
		/// gives crc64/My/App/Outer_Inner.
		/// </summary>
		internal static string JniNameOf (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name
			?? "crc64/" + type.FullName.Replace ('.', '/').Replace ('+', '_');

		static IEnumerable<string> JavaNamesOf (Type type) => Ancestors (type).Concat (type.GetInterfaces ())
			.Select (t => t.GetCustomAttribute<RegisterAttribute> (false)?.Name).Where (n => n != null);

		internal static Instance NewInstanceOf (string javaClass, Type managed) => new Instance (javaClass, null, JavaNamesOf (managed).ToArray ());

		internal static bool IsInstanceOf (Instance obj, string javaClass)
		{
			if (javaClass == "java/lang/Object" || obj.Class == javaClass || obj.Supers.Contains (javaClass))
				return true;
			var t = TypeFor (obj.Class);
			return t != null && JavaNamesOf (t).Contains (javaClass);
		}

		// ---- calls ----

		internal static unsafe object Invoke (string javaClass, string method, Instance self, long* args)
		{
			var kinds = ParameterKinds (method.Substring (method.IndexOf (".(", StringComparison.Ordinal) + 1));
			var values = new object [kinds.Count];
			for (int i = 0; i < kinds.Count; i++)
				values [i] = kinds [i] == 'L' ? View (Get ((IntPtr) args [i])) : FromRaw (kinds [i], args [i]);
			var call = new Call (javaClass, method, self, values);
			Func<Call, object> answer;
			lock (gate) {
				calls.Add (call);
				if (!answers.TryGetValue (javaClass + "." + method, out answer))
					answers.TryGetValue (method, out answer);
			}
			// With no answer set, the result is null, never the outcome of running a Java method.
			// The class-qualified key is tried before the bare "name.signature".
			return answer?.Invoke (call);
		}

		internal static unsafe object InvokeId (IntPtr self, IntPtr methodId, long* args)
		{
			(string cls, string name, string sig) m;
			lock (gate) m = method_ids [(int) methodId - 1];
			return Invoke (m.cls, m.name + "." + m.sig, Get (self), args);
		}

		internal static IntPtr ObjectResult (object answer) => NewRef (ToJava (answer), false);

		/// <summary>Kinds of the parameters of a JNI signature: 'L' for every reference (objects and arrays), else the primitive letter.</summary>
		static List<char> ParameterKinds (string sig)
		{
			var kinds = new List<char> ();
			for (int i = 1; sig [i] != ')'; i++) {
				if (sig [i] == 'L' || sig [i] == '[') {
					while (sig [i] == '[')
						i++;
					if (sig [i] == 'L')
						i = sig.IndexOf (';', i);
					kinds.Add ('L');
				} else
					kinds.Add (sig [i]);
			}
			return kinds;
		}

		static char ReturnKind (string sig)
		{
			char c = sig [sig.IndexOf (')') + 1];
			return c == '[' ? 'L' : c;
		}

		static object FromRaw (char kind, long raw) => kind switch {
			'Z' => raw != 0,
			'B' => (sbyte) raw,
			'C' => (char) raw,
			'S' => (short) raw,
			'I' => (int) raw,
			'J' => raw,
			'F' => BitConverter.Int32BitsToSingle ((int) raw),
			'D' => BitConverter.Int64BitsToDouble (raw),
			_ => throw new ArgumentException ($"Unknown JNI type '{kind}'."),
		};

		static long ToRaw (object value) => value switch {
			bool b => b ? 1 : 0,
			float f => BitConverter.SingleToInt32Bits (f),
			double d => BitConverter.DoubleToInt64Bits (d),
			_ => Convert.ToInt64 (value, CultureInfo.InvariantCulture),
		};

		/// <summary>A Java value as a test sees it: a string for java/lang/String, else the Instance.</summary>
		static object View (Instance obj) => obj?.Class == "java/lang/String" ? obj.Value : obj;

		internal static string Show (object value) => value switch {
			null => "null",
			string s => "\"" + s + "\"",
			bool b => b ? "true" : "false",
			_ => Convert.ToString (value, CultureInfo.InvariantCulture),
		};

		internal static Instance ToJava (object value) => value switch {
			null => null,
			Instance i => i,
			IntPtr h => Get (h),
			string s => new Instance ("java/lang/String", s),
			IJavaObject j => Get (j.Handle),
			int[] a => new Instance ("[I", a.Clone ()),
			IEnumerable e => NewCollection ("java/util/ArrayList", e),
			_ => throw new ArgumentException ($"{value.GetType ()} has no Java value here."),
		};

		internal static Instance NewCollection (string javaClass, IEnumerable items) => new Instance (javaClass, items.Cast<object> ().Select (ToJava).ToList ());

		internal static Instance NewMap (IEnumerable<KeyValuePair<object, object>> items) =>
			new Instance ("java/util/HashMap", items.Select (p => new KeyValuePair<Instance, Instance> (ToJava (p.Key), ToJava (p.Value))).ToList ());

		internal static object ToManaged (Instance obj, Type type)
		{
			if (obj == null)
				return null;
			if (type == typeof (string))
				return (string) obj.Value;
			return GetObject (NewRef (obj, false), JniHandleOwnership.TransferLocalRef, type);
		}

		internal static List<T> Items<T> (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = ((IEnumerable<Instance>) Get (handle).Value).Select (e => (T) ToManaged (e, typeof (T))).ToList ();
			Release (handle, transfer);
			return items;
		}
	}
}
