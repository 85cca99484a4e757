/*
 * Binds a Java delegate that takes part in asset handling for a scheduled message: it is called
 * once at scheduling time and again at preparation time, each time with the schedule id, the
 * message and its Assets object.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam.Assets {
	[global::Android.Runtime.Register ("com/elnonix/iam/assets/PrepareAssetsDelegate", "", "ElnoNix.Iam.Assets.IPrepareAssetsDelegateInvoker")]
	public interface IPrepareAssetsDelegate : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("onPrepare", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)I", "GetOnPrepare_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler:ElnoNix.Iam.Assets.IPrepareAssetsDelegateInvoker, PelroFen.Android.Automation")]
		Int32 OnPrepare (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.Assets.Assets assets);

		/// <summary>
		/// Same three arguments as OnPrepare but a void return, so nothing is reported back.
		/// </summary>
		[global::Android.Runtime.Register ("onSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/assets/Assets;)V", "GetOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_assets_Assets_Handler:ElnoNix.Iam.Assets.IPrepareAssetsDelegateInvoker, PelroFen.Android.Automation")]
		void OnSchedule (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.Assets.Assets assets);

	}
}
