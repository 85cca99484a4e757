/*
 * Binds Java com.elnonix.iam.assets.PrepareAssetsDelegate to managed code in both directions.
 * OnPrepare and OnSchedule forward a schedule ID, an InAppMessage and an Assets object to the Java
 * object, and the n_ callbacks do the reverse when Java calls a managed implementation. Validate
 * checks the handle type before the base constructor runs. The constructor pins the object's
 * runtime class as a global reference, which GetMethodID uses and Dispose frees. Method IDs and
 * callback delegates are cached on first use.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Assets {

	[global::Android.Runtime.Register ("com/elnonix/iam/assets/PrepareAssetsDelegate", DoNotGenerateAcw=true)]
	internal class IPrepareAssetsDelegateInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.Assets.IPrepareAssetsDelegate {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/PrepareAssetsDelegate", typeof (IPrepareAssetsDelegateInvoker));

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
		/// Holds a global reference owned by this invoker; it must stay valid for every later
		/// GetMethodID call and is released only in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Iam.Assets.IPrepareAssetsDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.IPrepareAssetsDelegate> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the actual Java class when the handle does not
		/// implement PrepareAssetsDelegate; otherwise it returns the handle unchanged for the base
		/// constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.assets.PrepareAssetsDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPrepareAssetsDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle has already been set by the base constructor at this point, so the class
			// lookup sees the validated object.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
		static Delegate GetOnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler ()
		{
			// The cast to _JniMarshal_PPLLL_I matches the Java signature: env and this pointers,
			// three references (string, message, assets) and an int result.
			if (cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == null)
				cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_OnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_);
			return cb_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
		}

		/// <summary>
		/// Java owns the incoming references, hence DoNotTransfer; null handles arrive as null
		/// managed values, and the int from OnPrepare goes straight back to Java.
		/// </summary>
		static int n_OnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message, IntPtr native_assets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.IPrepareAssetsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			var assets = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
			return __this.OnPrepare (scheduleId, message, assets);
		}
#pragma warning restore 0169

		IntPtr id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
		public unsafe int OnPrepare (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.Assets.Assets assets)
		{
			if (id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
				id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID (class_ref, "onPrepare", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			// Three stack-allocated JValues hold the arguments in Java parameter order; they live
			// only for this call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_scheduleId);
			__args [1] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			// A null assets argument is sent as a Java null rather than throwing.
			__args [2] = new JValue ((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assets).Handle);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_onPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_, __args);
			// Only the string was created here, so only its local reference is freed; the message
			// and assets handles belong to their peers.
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}

		static Delegate cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
		static Delegate GetOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler ()
		{
			// Here the delegate type ends in V because onSchedule returns void, so the callback
			// has no result to hand back.
			if (cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == null)
				cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_);
			return cb_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
		}

		static void n_OnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message, IntPtr native_assets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.IPrepareAssetsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			var assets = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
			// All the work happens in the managed implementation; nothing is returned to Java.
			__this.OnSchedule (scheduleId, message, assets);
		}
#pragma warning restore 0169

		IntPtr id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_;
		public unsafe void OnSchedule (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.Assets.Assets assets)
		{
			// The method ID is cached per instance and looked up on the first OnSchedule call.
			if (id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
				id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID (class_ref, "onSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_scheduleId);
			__args [1] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
			__args [2] = new JValue ((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assets).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_, __args);
			JNIEnv.DeleteLocalRef (native_scheduleId);
		}
	}
}
