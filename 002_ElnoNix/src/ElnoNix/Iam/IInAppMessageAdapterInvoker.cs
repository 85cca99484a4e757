/*
 * Wraps a Java object implementing com/elnonix/iam InAppMessageAdapter so managed code can call
 * its methods, and routes Java calls on those methods to a managed implementation. The constructor
 * rejects handles that are not instances of the interface, then keeps a global reference to the
 * object's concrete class. Each outgoing call resolves its JNI method ID against that class on
 * first use, caches it in a per-instance field, and passes its arguments in a stack-allocated
 * JValue array. Each incoming call arrives at a static n_ method, which is reached through a
 * delegate created once and cached. That method wraps the raw handles without taking ownership and
 * forwards them to the managed object. The class reference must stay alive until Dispose releases
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageAdapter", DoNotGenerateAcw=true)]
	internal class IInAppMessageAdapterInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapter {
		/// <summary>
		/// Shared by all instances; names the Java interface type that Validate checks handles
		/// against through java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessageAdapter", typeof (IInAppMessageAdapterInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The class reported here is the concrete runtime class held in class_ref, not the
		/// interface class, while the type comes from the managed peer type recorded in _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global class reference owned by this instance; every method ID lookup below depends on
		/// it being set by the constructor and not yet cleared by Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Iam.IInAppMessageAdapter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Validate runs as the base constructor argument, so a handle that does not implement
			// the interface throws InvalidCastException, naming its actual Java class, before the
			// base constructor runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppMessageAdapter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Clearing the field after the delete keeps a repeated Dispose from deleting the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppMessageAdapterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is turned into a global one so it outlives this JNI frame,
			// then the local one is freed right away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isReady_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetIsReady_Landroid_content_Context_Handler ()
		{
			// The wrapper delegate is built on first request and kept in the static field, so
			// later requests return the same instance.
			if (cb_isReady_Landroid_content_Context_ == null)
				cb_isReady_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsReady_Landroid_content_Context_);
			return cb_isReady_Landroid_content_Context_;
		}

		static bool n_IsReady_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// Both handles belong to the Java caller, hence DoNotTransfer; the managed result is
			// returned directly as the JNI boolean.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return __this.IsReady (context);
		}
#pragma warning restore 0169

		IntPtr id_isReady_Landroid_content_Context_;
		public unsafe bool IsReady (global::Android.Content.Context context)
		{
			if (id_isReady_Landroid_content_Context_ == IntPtr.Zero)
				id_isReady_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "isReady", "(Landroid/content/Context;)Z");
			JValue* __args = stackalloc JValue [1];
			// A null context is sent to Java as a null reference.
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __ret = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isReady_Landroid_content_Context_, __args);
			return __ret;
		}

		static Delegate cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
#pragma warning disable 0169
		static Delegate GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler ()
		{
			if (cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == null)
				cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_);
			return cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
		}

		static void n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_displayHandler)
		{
			// Three wrappers are built without taking ownership, for the target, the context and
			// the display handler, because the Java caller keeps all three references.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var displayHandler = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.DisplayHandler> (native_displayHandler, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplay (context, displayHandler);
		}
#pragma warning restore 0169

		IntPtr id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
		public unsafe void OnDisplay (global::Android.Content.Context context, global::ElnoNix.Iam.DisplayHandler displayHandler)
		{
			if (id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == IntPtr.Zero)
				id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNIEnv.GetMethodID (class_ref, "onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V");
			// Two slots, filled in parameter order, context then displayHandler, as the signature
			// (Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V requires; V means
			// nothing is returned.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JValue ((displayHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) displayHandler).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_, __args);
		}

		static Delegate cb_onFinish_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnFinish_Landroid_content_Context_Handler ()
		{
			if (cb_onFinish_Landroid_content_Context_ == null)
				cb_onFinish_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinish_Landroid_content_Context_);
			return cb_onFinish_Landroid_content_Context_;
		}

		static void n_OnFinish_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			// The target and the context are wrapped without ownership, and OnFinish returns
			// nothing, so nothing is converted back to Java.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (context);
		}
#pragma warning restore 0169

		IntPtr id_onFinish_Landroid_content_Context_;
		public unsafe void OnFinish (global::Android.Content.Context context)
		{
			// Resolved lazily like the other methods; the signature takes one Context and returns
			// void.
			if (id_onFinish_Landroid_content_Context_ == IntPtr.Zero)
				id_onFinish_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Landroid/content/Context;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_Landroid_content_Context_, __args);
		}

		static Delegate cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
		static Delegate GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler ()
		{
			// Created on first request and cached like the other handler delegates.
			if (cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == null)
				cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_);
			return cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
		}

		static int n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_assets)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The Assets argument is wrapped without ownership, the same way as the context.
			var assets = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
			// The managed int result is passed back to the Java caller unchanged.
			return __this.OnPrepare (context, assets);
		}
#pragma warning restore 0169

		IntPtr id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
		public unsafe int OnPrepare (global::Android.Content.Context context, global::ElnoNix.Iam.Assets.Assets assets)
		{
			if (id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
				id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID (class_ref, "onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			// Arguments go in declaration order, with a null Assets sent as a null reference.
			__args [1] = new JValue ((assets == null) ? IntPtr.Zero : ((global::Java.Lang.Object) assets).Handle);
			var __ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_, __args);
			return __ret;
		}
	}
}
