/*
 * Binds a Java delegate that is asked two yes-or-no questions about caching a message's assets:
 * whether to cache when a schedule is created, and whether to keep the cache after the message is
 * displayed.
 */
using System;
using Android.Runtime;

namespace ElnoNix.Iam.Assets {
	[global::Android.Runtime.Register ("com/elnonix/iam/assets/CachePolicyDelegate", "", "ElnoNix.Iam.Assets.ICachePolicyDelegateInvoker")]
	public interface ICachePolicyDelegate : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// The signature ends in Z, so the Java boolean return maps to a .NET Boolean; the schedule
		/// id travels as a Java String.
		/// </summary>
		[global::Android.Runtime.Register ("shouldCacheOnSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Z", "GetShouldCacheOnSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.Assets.ICachePolicyDelegateInvoker, PelroFen.Android.Automation")]
		Boolean ShouldCacheOnSchedule (string scheduleId, global::ElnoNix.Iam.InAppMessage message);

		/// <summary>
		/// Asked after display, with the same schedule id and message as the scheduling question.
		/// </summary>
		[global::Android.Runtime.Register ("shouldPersistCacheAfterDisplay", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Z", "GetShouldPersistCacheAfterDisplay_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.Assets.ICachePolicyDelegateInvoker, PelroFen.Android.Automation")]
		Boolean ShouldPersistCacheAfterDisplay (string scheduleId, global::ElnoNix.Iam.InAppMessage message);

	}
}
