/*
 * Wraps a Java foreground display adapter for layout-based in-app messages and lets C# call or
 * override its three lifecycle steps: preparing assets, displaying, and finishing. Instances come
 * from the static NewAdapter call or from an existing Java reference. Each overridable method
 * pairs a C#-to-Java invoker with a cached delegate and an n_ callback that Java uses to reach a
 * managed override. The display order of prepare, display and finish is driven by the Java side
 * and not enforced here. All members share the static _members descriptor for class and method
 * lookups.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Iam.Layout {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayAdapter']"
	[global::Android.Runtime.Register ("com/elnonix/iam/layout/AirshipLayoutDisplayAdapter", DoNotGenerateAcw=true)]
	public class AirshipLayoutDisplayAdapter : global::ElnoNix.Iam.ForegroundDisplayAdapter {
		/// <summary>
		/// Descriptor for the Java class that backs class_ref, ThresholdClass and ThresholdType.
		/// NewAdapter uses it for its static lookup, and the instance methods use it for virtual
		/// dispatch.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/layout/AirshipLayoutDisplayAdapter", typeof (AirshipLayoutDisplayAdapter));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Binds to an existing Java object; this type declares no public constructor, so managed
		/// instances normally come from NewAdapter.
		/// </summary>
		protected AirshipLayoutDisplayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_newAdapter_Lcom_elnonix_iam_InAppMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayAdapter']/method[@name='newAdapter' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("newAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayAdapter;", "")]
		public static unsafe global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayAdapter NewAdapter (global::ElnoNix.Iam.InAppMessage message)
		{
			// The static method ID is resolved once from class_ref and cached for every later
			// NewAdapter call.
			if (id_newAdapter_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_newAdapter_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetStaticMethodID (class_ref, "newAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayAdapter;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (message);
				// Java returns a new local reference; TransferLocalRef hands it to the returned
				// wrapper, which then releases it. A null result from Java should come back as
				// null.
				global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayAdapter __ret = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayAdapter> (JNIEnv.CallStaticObjectMethod  (class_ref, id_newAdapter_Lcom_elnonix_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps message reachable until the static call has finished using its handle.
				global::System.GC.KeepAlive (message);
			}
		}

		static Delegate cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java invokes for onDisplay; the Register
		/// attribute on OnDisplay names this connector.
		/// </summary>
		static Delegate GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler ()
		{
			if (cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == null)
				cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_);
			return cb_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
		}

		/// <summary>
		/// Java-to-managed bridge for onDisplay: the peer, context and handler are each looked up
		/// from references the caller still owns. The call then goes to the most-derived OnDisplay,
		/// which runs a C# override if one exists.
		/// </summary>
		static void n_OnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_displayHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<AirshipLayoutDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var displayHandler = global::Java.Lang.Object.GetObject<ElnoNix.Iam.DisplayHandler> (native_displayHandler, JniHandleOwnership.DoNotTransfer);
			__this.OnDisplay (context, displayHandler);
		}
#pragma warning restore 0169

		static IntPtr id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayAdapter']/method[@name='onDisplay' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.DisplayHandler']]"
		[Register ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler")]
		public override unsafe void OnDisplay (global::Android.Content.Context context, ElnoNix.Iam.DisplayHandler displayHandler)
		{
			// Resolved against this class once; the cached ID serves the virtual-call branch only.
			if (id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ == IntPtr.Zero)
				id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_ = JNIEnv.GetMethodID (class_ref, "onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (displayHandler);
				// An exact runtime-type match means no managed override can exist, so a normal
				// virtual JNI call is used. For a subclass, the non-virtual call runs the Java
				// onDisplay of this class. Without it, a base.OnDisplay call from a C# override
				// would dispatch back to the override and recurse.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V"), __args);
			} finally {
				// Both arguments are kept alive through the JNI call so neither wrapper can be
				// finalized while Java still reads its handle.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (displayHandler);
			}
		}

		static Delegate cb_onFinish_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOnFinish_Landroid_content_Context_Handler ()
		{
			if (cb_onFinish_Landroid_content_Context_ == null)
				cb_onFinish_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFinish_Landroid_content_Context_);
			return cb_onFinish_Landroid_content_Context_;
		}

		/// <summary>
		/// Bridge Java uses to reach a managed OnFinish override; the context reference stays owned
		/// by the caller.
		/// </summary>
		static void n_OnFinish_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<AirshipLayoutDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (context);
		}
#pragma warning restore 0169

		static IntPtr id_onFinish_Landroid_content_Context_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayAdapter']/method[@name='onFinish' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler")]
		public override unsafe void OnFinish (global::Android.Content.Context context)
		{
			// Cached after the first lookup, like the other method IDs here.
			if (id_onFinish_Landroid_content_Context_ == IntPtr.Zero)
				id_onFinish_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "onFinish", "(Landroid/content/Context;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (context);
				// Same dispatch rule as OnDisplay: the virtual call is for the exact type, and the
				// non-virtual call to the Java base is for managed subclasses.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_Landroid_content_Context_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFinish", "(Landroid/content/Context;)V"), __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		static Delegate cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for onPrepare, whose Java signature returns an int; that is why the
		/// marshal type differs from the void callbacks.
		/// </summary>
		static Delegate GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler ()
		{
			if (cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == null)
				cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_);
			return cb_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
		}

		/// <summary>
		/// Forwards Java's onPrepare to the managed override and returns its int result to Java
		/// unchanged, so any override must return a value the Java caller understands.
		/// </summary>
		static int n_OnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_assets)
		{
			var __this = global::Java.Lang.Object.GetObject<AirshipLayoutDisplayAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			var assets = global::Java.Lang.Object.GetObject<ElnoNix.Iam.Assets.Assets> (native_assets, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.OnPrepare (context, assets);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayAdapter']/method[@name='onPrepare' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.elnonix.iam.assets.Assets']]"
		[Register ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler")]
		public override unsafe int OnPrepare (global::Android.Content.Context context, ElnoNix.Iam.Assets.Assets assets)
		{
			if (id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ == IntPtr.Zero)
				id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_ = JNIEnv.GetMethodID (class_ref, "onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I");
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (context);
				__args [1] = new JValue (assets);
				int __ret;
				// The int comes straight from the JNI call with no conversion. In the subclass
				// branch the method ID is looked up again on each call.
				if (((object) this).GetType () == ThresholdType)
					__ret = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_onPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_, __args);
				else
					__ret = JNIEnv.CallNonvirtualIntMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I"), __args);
				return __ret;
			} finally {
				// Keeps context and assets alive until Java has returned from onPrepare.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (assets);
			}
		}

	}
}
