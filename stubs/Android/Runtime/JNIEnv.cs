// Stand-in for Mono.Android's Android.Runtime (JNIEnv, Register, JValue, the Java collection wrappers...), working on the JavaVM handle table.
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType)
		{
		}
	}

	public struct JValue
	{
		internal long raw;

		public JValue (IntPtr value) { raw = (long) value; }
		public JValue (IJavaObject value) { raw = (long) (value?.Handle ?? IntPtr.Zero); }
		public JValue (int value) { raw = value; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>The callback is called as is; exceptions reach the caller.</summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg ?? throw new ArgumentNullException (nameof (dlg));
	}

	public static class ResourceIdManager
	{
		/// <summary>Rewrites library resource ids to the app's; no library resource designer is loaded here, so there is none to rewrite.</summary>
		public static void UpdateIdValues ()
		{
		}
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.ToJava (text), false);

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			var obj = JavaVM.Get (value);
			if (obj != null && obj.Class != "java/lang/String")
				throw new InvalidCastException ($"{obj.Class} is not a java.lang.String.");
			JavaVM.Release (value, transfer);
			return (string) obj?.Value;
		}

		/// <summary>
		/// A handle that is not a live reference of the matching kind throws ArgumentException
		/// here, where JNI leaves such a call undefined.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle, false);
		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle, true);
		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (JavaVM.Get (handle), true);
		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.Get (value.Handle), false);

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (JavaVM.Get (JavaVM.ClassRef (JavaVM.Get (handle).Class)), false);
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => handle != IntPtr.Zero && JavaVM.IsInstanceOf (JavaVM.Get (handle), JavaVM.ClassName (klass));
		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.Get (handle).Class.Replace ('/', '.');

		/// <summary>
		/// No method lookup happens, unlike JNI, which throws NoSuchMethodError for a method the
		/// class lacks. Any class, name and signature get an id, the same one each time, and the
		/// static and instance forms share ids.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr klass, string name, string signature) => JavaVM.MethodId (klass, name, signature);
		public static IntPtr GetStaticMethodID (IntPtr klass, string name, string signature) => JavaVM.MethodId (klass, name, signature);

		public static void CallVoidMethod (IntPtr handle, IntPtr methodId) => CallVoidMethod (handle, methodId, null);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodId, JValue* args) => JavaVM.InvokeId (handle, methodId, (long*) args);
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToBoolean (JavaVM.InvokeId (handle, methodId, (long*) args) ?? false);
		public static int CallIntMethod (IntPtr handle, IntPtr methodId, JValue* args) => Convert.ToInt32 (JavaVM.InvokeId (handle, methodId, (long*) args) ?? 0);
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId) => CallObjectMethod (handle, methodId, null);
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodId, JValue* args) => JavaVM.ObjectResult (JavaVM.InvokeId (handle, methodId, (long*) args));

		/// <summary>
		/// The class argument is ignored here and in the two nonvirtual calls below. The call goes
		/// by the method id alone, where JNI would run that class's implementation without virtual
		/// dispatch.
		/// </summary>
		public static void CallNonvirtualVoidMethod (IntPtr handle, IntPtr klass, IntPtr methodId, JValue* args) => JavaVM.InvokeId (handle, methodId, (long*) args);
		public static int CallNonvirtualIntMethod (IntPtr handle, IntPtr klass, IntPtr methodId, JValue* args) => Convert.ToInt32 (JavaVM.InvokeId (handle, methodId, (long*) args) ?? 0);
		public static IntPtr CallNonvirtualObjectMethod (IntPtr handle, IntPtr klass, IntPtr methodId, JValue* args) => JavaVM.ObjectResult (JavaVM.InvokeId (handle, methodId, (long*) args));
		/// <summary>
		/// The class argument is ignored and the call has no target object; the logged class comes
		/// from the method id.
		/// </summary>
		public static IntPtr CallStaticObjectMethod (IntPtr klass, IntPtr methodId, JValue* args) => JavaVM.ObjectResult (JavaVM.InvokeId (IntPtr.Zero, methodId, (long*) args));

		/// <summary>Allocates an object of a generated Java class (an implementor); its constructor runs in FinishCreateInstance.</summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature) =>
			JavaVM.NewRef (JavaVM.NewInstanceOf (jniClassName, JavaVM.TypeFor (jniClassName) ?? typeof (Java.Lang.Object)), false);

		/// <summary>
		/// No constructor runs. Only a call named "&lt;init&gt;." plus the signature is logged
		/// against the object's class, and any answer set for it runs but its result is dropped.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature) => JavaVM.Invoke (JavaVM.Get (handle).Class, "<init>." + signature, JavaVM.Get (handle), null);

		public static IntPtr NewArray (int[] array) => array == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.ToJava (array), false);

		public static IntPtr NewArray<T> (T[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var element = typeof (T) == typeof (string) ? "java/lang/String" : JavaVM.JniNameOf (typeof (T));
			return JavaVM.NewRef (new JavaVM.Instance ("[L" + element + ";", array.Select (e => JavaVM.ToJava (e)).ToArray ()), false);
		}

		public static Array GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var obj = JavaVM.Get (handle);
			if (obj == null)
				return null;
			Array result;
			if (obj.Value is int[] ints)
				result = (int[]) ints.Clone ();
			else {
				var items = (JavaVM.Instance[]) obj.Value;
				result = Array.CreateInstance (elementType, items.Length);
				for (int i = 0; i < items.Length; i++)
					result.SetValue (JavaVM.ToManaged (items [i], elementType), i);
			}
			JavaVM.Release (handle, transfer);
			return result;
		}

		public static void CopyArray (int[] source, IntPtr destination) => Array.Copy (source, (int[]) JavaVM.Get (destination).Value, source.Length);
		public static void CopyArray (IntPtr source, int[] destination) => Array.Copy ((int[]) JavaVM.Get (source).Value, destination, destination.Length);

		public static void CopyArray<T> (IntPtr source, T[] destination)
		{
			var items = (JavaVM.Instance[]) JavaVM.Get (source).Value;
			for (int i = 0; i < destination.Length; i++)
				destination [i] = (T) JavaVM.ToManaged (items [i], typeof (T));
		}
	}

	public class JavaList<T> : List<T>
	{
		JavaList (IEnumerable<T> items) : base (items)
		{
		}

		public static IntPtr ToLocalJniHandle (IList<T> items) => items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewCollection ("java/util/ArrayList", items), false);
		public static JavaList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaList<T> (JavaVM.Items<T> (handle, transfer));
	}

	public class JavaCollection<T> : List<T>
	{
		JavaCollection (IEnumerable<T> items) : base (items)
		{
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewCollection ("java/util/ArrayList", items), false);
		public static JavaCollection<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaCollection<T> (JavaVM.Items<T> (handle, transfer));
	}

	public class JavaSet<T> : HashSet<T>
	{
		JavaSet (IEnumerable<T> items) : base (items)
		{
		}

		public static IntPtr ToLocalJniHandle (ICollection<T> items) => items == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewCollection ("java/util/HashSet", items.Distinct ()), false);
		public static JavaSet<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => handle == IntPtr.Zero ? null : new JavaSet<T> (JavaVM.Items<T> (handle, transfer));
	}

	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) => items == null ? IntPtr.Zero
			: JavaVM.NewRef (JavaVM.NewMap (items.Select (p => new KeyValuePair<object, object> (p.Key, p.Value))), false);
	}
}
