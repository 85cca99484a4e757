/*
 * Lets managed code call a Java object that implements com.elnonix.iam.assets.CachePolicyDelegate,
 * and lets Java call a managed implementation of the same interface. The constructor checks the
 * handle's Java type, then keeps a global reference to the object's actual class; later method-ID
 * lookups and ThresholdClass rely on that reference until Dispose releases it. Each Java method
 * has two halves. An instance wrapper looks up and caches a method ID, marshals the arguments and
 * calls into Java. A static n_ callback, reached through a cached delegate, turns JNI handles back
 * into managed objects before calling the interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Assets {

	[global::Android.Runtime.Register ("com/elnonix/iam/assets/CachePolicyDelegate", DoNotGenerateAcw=true)]
	internal class ICachePolicyDelegateInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.Assets.ICachePolicyDelegate {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/CachePolicyDelegate", typeof (ICachePolicyDelegateInvoker));

		/// <summary>
		/// JNI class of the interface itself, used only by Validate for the instance check.
		/// </summary>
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
		/// Global reference to the wrapped object's own runtime class, which may be any class that
		/// implements the interface; it is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Iam.Assets.ICachePolicyDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.ICachePolicyDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This runs inside the base-constructor argument, so a handle of the wrong Java type
			// throws InvalidCastException before any peer state is set up.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.assets.CachePolicyDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing the field stops a second Dispose call from deleting the same global
			// reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICachePolicyDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			// The wrapped delegate is built once and kept in a static field, so the runtime always
			// gets the same instance and it stays reachable while Java may still call it.
			if (cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_);
			return cb_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		}

		/// <summary>
		/// Entry point when Java calls shouldCacheOnSchedule on a managed implementation;
		/// DoNotTransfer leaves ownership of every incoming reference with the Java caller.
		/// </summary>
		static bool n_ShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.ICachePolicyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldCacheOnSchedule (scheduleId, message);
		}
#pragma warning restore 0169

		IntPtr id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		public unsafe bool ShouldCacheOnSchedule (string scheduleId, global::ElnoNix.Iam.InAppMessage message)
		{
			// The method ID is looked up against class_ref on first use and cached per instance,
			// since class_ref can differ from one instance to the next.
			if (id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "shouldCacheOnSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Z");
			// The new Java string is a local reference that is deleted after the call; a null
			// scheduleId is passed to Java as null.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_scheduleId);
			// A null message becomes a Java null; otherwise the peer's own handle is passed and
			// stays owned by that peer.
			__args [1] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, __args);
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}

		static Delegate cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		static Delegate GetShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_ShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_);
			return cb_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		}

		static bool n_ShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.ICachePolicyDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldPersistCacheAfterDisplay (scheduleId, message);
		}
#pragma warning restore 0169

		IntPtr id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
		public unsafe bool ShouldPersistCacheAfterDisplay (string scheduleId, global::ElnoNix.Iam.InAppMessage message)
		{
			if (id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "shouldPersistCacheAfterDisplay", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Z");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_scheduleId);
			__args [1] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_shouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, __args);
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}
	}
}
