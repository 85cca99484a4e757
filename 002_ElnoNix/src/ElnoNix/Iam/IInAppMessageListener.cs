/*
 * Binds a Java listener that is told when a scheduled in-app message is shown and when it ends,
 * with the schedule id passed each time.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageListener", "", "ElnoNix.Iam.IInAppMessageListenerInvoker")]
	public interface IInAppMessageListener : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("onMessageDisplayed", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V", "GetOnMessageDisplayed_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IInAppMessageListenerInvoker, PelroFen.Android.Automation")]
		void OnMessageDisplayed (string scheduleId, global::ElnoNix.Iam.InAppMessage message);

		/// <summary>
		/// Also receives a ResolutionInfo object alongside the message; both listener methods
		/// return void, so neither can send anything back.
		/// </summary>
		[global::Android.Runtime.Register ("onMessageFinished", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/iam/ResolutionInfo;)V", "GetOnMessageFinished_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_iam_ResolutionInfo_Handler:ElnoNix.Iam.IInAppMessageListenerInvoker, PelroFen.Android.Automation")]
		void OnMessageFinished (string scheduleId, global::ElnoNix.Iam.InAppMessage message, global::ElnoNix.Iam.ResolutionInfo resolutionInfo);

	}
}
