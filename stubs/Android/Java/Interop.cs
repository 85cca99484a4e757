// Stand-in for Java.Interop (peer members, argument values, type registrations, event helper), working on the JavaVM handle table.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Interop
{
	public interface IJavaPeerable : IDisposable
	{
		JniObjectReference PeerReference { get; }
	}

	public struct JniObjectReference
	{
		public JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}

	public struct JniArgumentValue
	{
		internal long raw;

		public JniArgumentValue (IntPtr value) { raw = (long) value; }
		public JniArgumentValue (bool value) { raw = value ? 1 : 0; }
		public JniArgumentValue (int value) { raw = value; }
		public JniArgumentValue (long value) { raw = value; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
	public sealed class JavaTypeParametersAttribute : Attribute
	{
		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}

	public sealed class JniType
	{
		public JniType (string name)
		{
			Name = name;
		}

		public string Name { get; }
		/// <summary>A global reference to the class, the same for the life of the process.</summary>
		public JniObjectReference PeerReference => new JniObjectReference (JavaVM.ClassRef (Name));
	}

	public class JniPeerMembers
	{
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			JniPeerType = new JniType (jniPeerTypeName);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }

		/// <summary>Each call is logged against this class with its "name.signature" and answered by JavaVM.</summary>
		public sealed unsafe class JniInstanceMethods
		{
			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>Allocates the Java object: of this class, or of the generated Java class of a managed subclass.</summary>
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			{
				var name = declaringType == members.ManagedPeerType ? members.JniPeerTypeName : JavaVM.JniNameOf (declaringType);
				return new JniObjectReference (JavaVM.NewRef (JavaVM.NewInstanceOf (name, declaringType), false));
			}

			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => Call ("<init>." + constructorSignature, self, parameters);

			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ObjectResult (Call (encodedMember, self, parameters)));
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToBoolean (Call (encodedMember, self, parameters) ?? false);
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt32 (Call (encodedMember, self, parameters) ?? 0);
			public long InvokeVirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Convert.ToInt64 (Call (encodedMember, self, parameters) ?? 0L);
			public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => InvokeVirtualObjectMethod (encodedMember, self, parameters);
			public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Call (encodedMember, self, parameters);

			object Call (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = JavaVM.Get (self.PeerReference.Handle) ?? throw new ObjectDisposedException (self.GetType ().FullName, "The peer has no Java object.");
				// No Java method runs here, unlike Java.Interop, which calls it through JNI. The
				// call is only added to JavaVM's log. Its result is the value set with
				// JavaVM.Answer, or null when none is set, which the typed methods above turn into
				// false, 0 or a zero handle.
				return JavaVM.Invoke (members.JniPeerTypeName, encodedMember, target, (long*) parameters);
			}
		}

		public sealed unsafe class JniStaticMethods
		{
			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			/// <summary>
			/// Static calls take the same path with no target object, so the logged call has a null
			/// Self.
			/// </summary>
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new JniObjectReference (JavaVM.ObjectResult (JavaVM.Invoke (members.JniPeerTypeName, encodedMember, null, (long*) parameters)));
			public void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => JavaVM.Invoke (members.JniPeerTypeName, encodedMember, null, (long*) parameters);
		}
	}

	public static class TypeManager
	{
		static readonly Dictionary<string, List<Converter<string, Type>>> packages = new Dictionary<string, List<Converter<string, Type>>> ();

		/// <summary>Each lookup answers for the Java classes of the package at the same index.</summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			if (packages.Length != lookups.Length)
				throw new ArgumentException ("Each package needs its own lookup.", nameof (lookups));
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++) {
					if (!TypeManager.packages.TryGetValue (packages [i], out var list))
						TypeManager.packages [packages [i]] = list = new List<Converter<string, Type>> ();
					list.Add (lookups [i]);
				}
			}
		}

		/// <summary>Binary search of a table of "java/Name:Managed.Name" entries sorted by their Java part; the managed part, or null.</summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			int i = Array.BinarySearch (mappings, javaType, Comparer<string>.Create ((a, b) => string.CompareOrdinal (JavaPart (a), JavaPart (b))));
			return i < 0 ? null : mappings [i].Substring (mappings [i].IndexOf (':') + 1);
		}

		static string JavaPart (string entry)
		{
			int c = entry.IndexOf (':');
			return c < 0 ? entry : entry.Substring (0, c);
		}

		/// <summary>The managed type that the registered lookups of the class's package give, or null.</summary>
		public static Type GetJavaToManagedType (string javaClass)
		{
			int slash = javaClass.LastIndexOf ('/');
			Converter<string, Type>[] lookups;
			lock (packages) {
				if (!packages.TryGetValue (slash < 0 ? "" : javaClass.Substring (0, slash), out var list))
					return null;
				lookups = list.ToArray ();
			}
			foreach (var lookup in lookups) {
				var type = lookup (javaClass);
				if (type != null)
					return type;
			}
			return null;
		}
	}

	public static class EventHelper
	{
		/// <summary>The first handler creates the implementor and sets it as the Java listener; later ones are added to it.</summary>
		public static void AddEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl) {
				impl = creator ();
				implementor = new WeakReference (impl, true);
				setListener (impl);
			}
			add (impl);
		}

		/// <summary>When the last handler is gone the Java listener is unset and the implementor disposed.</summary>
		public static void RemoveEventHandler<TInterface, TImplementor> (ref WeakReference implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
			where TImplementor : Java.Lang.Object, TInterface
		{
			if (implementor?.Target is not TImplementor impl)
				return;
			remove (impl);
			if (empty (impl)) {
				unsetListener (impl);
				implementor = null;
				impl.Dispose ();
			}
		}
	}
}
