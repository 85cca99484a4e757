/*
 * Abstract managed peer for Java com/elnonix/iam/ForegroundDisplayAdapter. Its three abstract
 * methods mark what a managed subclass must provide for preparing, displaying and finishing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='ForegroundDisplayAdapter']"
	[global::Android.Runtime.Register ("com/elnonix/iam/ForegroundDisplayAdapter", DoNotGenerateAcw=true)]
	public abstract partial class ForegroundDisplayAdapter : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/ForegroundDisplayAdapter", typeof (ForegroundDisplayAdapter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only constructor for wrapping an existing Java reference.
		/// </summary>
		protected ForegroundDisplayAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Register gives the Java name, the JNI signature and the handler method that the runtime
		/// looks up to route Java's onDisplay call to a managed override.
		/// </summary>
		[Register ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler")]
		public abstract void OnDisplay (global::Android.Content.Context context, global::ElnoNix.Iam.DisplayHandler displayHandler);

		[Register ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler")]
		public abstract void OnFinish (global::Android.Content.Context context);

		[Register ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler")]
		public abstract int OnPrepare (global::Android.Content.Context context, global::ElnoNix.Iam.Assets.Assets assets);
	}
}
