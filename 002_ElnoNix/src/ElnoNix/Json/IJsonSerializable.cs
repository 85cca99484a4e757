/*
 * Declares the managed form of the Java interface com/elnonix/json/JsonSerializable, with no
 * members, and an invoker that wraps Java objects implementing it. The invoker rejects handles of
 * any other Java type, keeps a global reference to the object's runtime class for the life of the
 * wrapper, and releases it in Dispose before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Json {

	/// <summary>
	/// The registration points to IJsonSerializableInvoker, the type used when a Java
	/// implementation has no managed peer.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/json/JsonSerializable", "", "ElnoNix.Json.IJsonSerializableInvoker")]
	public interface IJsonSerializable : IJavaObject {
	}

	/// <summary>
	/// Registered under the interface's Java name, with no Java-side class of its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/elnonix/json/JsonSerializable", DoNotGenerateAcw=true)]
	internal class IJsonSerializableInvoker : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/json/JsonSerializable", typeof (IJsonSerializableInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::ElnoNix.Json.IJsonSerializable GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.IJsonSerializable> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// A handle whose Java object does not implement the interface throws
			// InvalidCastException, and the message includes the actual Java class name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.json.JsonSerializable"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base constructor call, so an invalid handle is never adopted.
		/// </summary>
		public IJsonSerializableInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
