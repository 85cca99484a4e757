/*
 * Lets managed code hold and call a Java object that implements the com/elnonix/iam
 * InAppMessageAdapter$Factory interface, and lets Java call back into a managed implementation of
 * it. Construction checks the handle against the interface class and keeps the object's concrete
 * class as a JNI global reference. CreateAdapter looks up its JNI method ID against that class on
 * first use and then invokes it. The static n_ callback runs the other way: it wraps the incoming
 * Java handles and forwards them to the managed CreateAdapter. Dispose releases the kept class
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageAdapter$Factory", DoNotGenerateAcw=true)]
	internal class IInAppMessageAdapterFactoryInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapterFactory {
		/// <summary>
		/// Peer metadata for the Java interface type, shared by every instance; both java_class_ref
		/// and JniPeerMembers read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageAdapter$Factory", typeof (IInAppMessageAdapterFactoryInvoker));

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

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, set in the constructor and
		/// cleared in Dispose; method IDs are resolved against it, so it must still be live when
		/// CreateAdapter runs.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Iam.IInAppMessageAdapterFactory GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapterFactory> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageAdapter.Factory"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete makes a second Dispose skip DeleteGlobalRef rather than
			// release the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageAdapterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame, so it is promoted to a global one for later calls and the local one is freed
			// at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_);
			return cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		}

		static IntPtr n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			// DoNotTransfer because the Java caller still owns both references; the adapter the
			// managed code returns goes back to Java as a new local reference.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CreateAdapter (message));
		}
#pragma warning restore 0169

		IntPtr id_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		public unsafe global::ElnoNix.Iam.IInAppMessageAdapter CreateAdapter (global::ElnoNix.Iam.InAppMessage message)
		{
			// Resolved once per instance and cached in the field; IntPtr.Zero means the lookup has
			// not happened yet.
			if (id_createAdapter_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;");
			JValue* __args = stackalloc JValue [1];
			// A null managed message is passed to Java as a null reference.
			__args [0] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			// CallObjectMethod yields a local reference, and TransferLocalRef hands its ownership
			// to the returned wrapper.
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createAdapter_Lcom_elnonix_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}
	}
}
