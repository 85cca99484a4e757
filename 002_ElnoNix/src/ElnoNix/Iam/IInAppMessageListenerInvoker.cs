/*
 * Lets managed code call a Java object that implements com/elnonix/iam/InAppMessageListener
 * through the IInAppMessageListener interface, and lets Java call back into managed
 * implementations of it. For outgoing calls, OnMessageDisplayed and OnMessageFinished look up the
 * Java method ID once per instance on class_ref. They then turn the schedule id into a Java
 * string, pack the argument handles into a JValue array, call the method and free the string. For
 * incoming calls, each Get…Handler method builds and caches a delegate around its n_ method. That
 * n_ method resolves managed peers for the Java receiver and arguments and forwards to the
 * interface method. class_ref is taken in the constructor and released in Dispose, so both
 * outgoing calls depend on the object not yet being disposed.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam
{
[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageListener", DoNotGenerateAcw=true)]
internal class IInAppMessageListenerInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageListener {

	/// <summary>
	/// Static peer data keyed by the interface's Java name; java_class_ref reads the interface
	/// class from it, and Validate checks handles against that class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageListener", typeof (IInAppMessageListenerInvoker));

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Unlike java_class_ref, this returns the concrete runtime class of the wrapped object,
	/// captured per instance in the constructor.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's own class; method IDs are resolved against it, and
	/// it stays valid until Dispose deletes it.
	/// </summary>
	IntPtr class_ref;
	public static ElnoNix.Iam.IInAppMessageListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base-constructor argument, so a handle whose object does not implement the
	/// interface throws InvalidCastException before any wrapper state is set up.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageListener"));
		return handle;
	}

	protected override void Dispose (bool disposing)
	{
		// The field is zeroed after deletion, so a second Dispose call finds IntPtr.Zero and does
		// not delete the same global reference twice.
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	public IInAppMessageListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference that is only valid in the current JNI frame, so
		// it is promoted to a global reference and the local one is freed at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Cached delegate for Java-to-managed calls of onMessageDisplayed; it stays null until the
	/// handler getter first runs.
	/// </summary>
	static Delegate? cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
	static Delegate GetOnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler ()
	{
		if (cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
			cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_);
		return cb_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
	}

	static void n_OnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
	{
		// Handles are borrowed from the Java caller (DoNotTransfer), so nothing here frees them;
		// the receiver is asserted non-null, while message keeps its nullable type.
		var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
		global::ElnoNix.Iam.InAppMessage? message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
		__this.OnMessageDisplayed (scheduleId, message);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance method ID cache; IntPtr.Zero means not yet looked up, and the JNI signature
	/// string must match the Java method exactly or lookup fails.
	/// </summary>
	IntPtr id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
	public unsafe void OnMessageDisplayed (string scheduleId, global::ElnoNix.Iam.InAppMessage message)
	{
		if (id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
			id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "onMessageDisplayed", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V");
		// The Java string is a new local reference owned by this call and is deleted after
		// CallVoidMethod returns.
		IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
		JValue* __args = stackalloc JValue [2];
		__args [0] = new JValue (native_scheduleId);
		// A null message is passed as a null Java reference; a non-null one passes its existing
		// handle, which is not freed here because its peer owns it.
		__args [1] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_, __args);
		JNIEnv.DeleteLocalRef (native_scheduleId);
	}

	static Delegate? cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
#pragma warning disable 0169
	static Delegate GetOnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_Handler ()
	{
		if (cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ == null)
			cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_);
		return cb_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
	}

	/// <summary>
	/// Same path as the displayed callback with a third borrowed handle, resolved to a
	/// ResolutionInfo peer that may be null.
	/// </summary>
	static void n_OnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message, IntPtr native_resolutionInfo)
	{
		var __this = global::Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer)!;
		global::ElnoNix.Iam.InAppMessage? message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
		global::ElnoNix.Iam.ResolutionInfo? resolutionInfo = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.ResolutionInfo> (native_resolutionInfo, JniHandleOwnership.DoNotTransfer);
		__this.OnMessageFinished (scheduleId, message, resolutionInfo);
	}
#pragma warning restore 0169

	IntPtr id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_;
	public unsafe void OnMessageFinished (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.ResolutionInfo resolutionInfo)
	{
		if (id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ == IntPtr.Zero)
			id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_ = JNIEnv.GetMethodID (class_ref, "onMessageFinished", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/ResolutionInfo;)V");
		IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
		// Slot order must follow the JNI signature: string, message, then resolution info.
		JValue* __args = stackalloc JValue [3];
		__args [0] = new JValue (native_scheduleId);
		__args [1] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
		__args [2] = new JValue ((resolutionInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resolutionInfo).Handle);
		JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_, __args);
		// Only the string created in this method is released; message and resolutionInfo handles
		// are left to their managed peers.
		JNIEnv.DeleteLocalRef (native_scheduleId);
	}

}
}
