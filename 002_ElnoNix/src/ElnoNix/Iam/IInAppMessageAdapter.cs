/*
 * Binds a Java adapter that drives one in-app message through readiness check, preparation with
 * assets, display and completion. Each step receives an Android Context, and display also receives
 * a DisplayHandler.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageAdapter", "", "ElnoNix.Iam.IInAppMessageAdapterInvoker")]
	public interface IInAppMessageAdapter : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Returns a Java boolean (Z) telling whether the adapter can display now in the given
		/// context.
		/// </summary>
		[global::Android.Runtime.Register ("isReady", "(Landroid/content/Context;)Z", "GetIsReady_Landroid_content_Context_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, PelroFen.Android.Automation")]
		Boolean IsReady (Context context);

		[global::Android.Runtime.Register ("onDisplay", "(Landroid/content/Context;Lcom/elnonix/iam/DisplayHandler;)V", "GetOnDisplay_Landroid_content_Context_Lcom_elnonix_iam_DisplayHandler_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, PelroFen.Android.Automation")]
		void OnDisplay (Context context, global::ElnoNix.Iam.DisplayHandler displayHandler);

		/// <summary>
		/// Void and receives only the context, so nothing is passed back at completion.
		/// </summary>
		[global::Android.Runtime.Register ("onFinish", "(Landroid/content/Context;)V", "GetOnFinish_Landroid_content_Context_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, PelroFen.Android.Automation")]
		void OnFinish (Context context);

		/// <summary>
		/// Returns a Java int (I); the code here does not define its possible values.
		/// </summary>
		[global::Android.Runtime.Register ("onPrepare", "(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Landroid_content_Context_Lcom_elnonix_iam_assets_Assets_Handler:ElnoNix.Iam.IInAppMessageAdapterInvoker, PelroFen.Android.Automation")]
		Int32 OnPrepare (Context context, global::ElnoNix.Iam.Assets.Assets assets);

	}
}
