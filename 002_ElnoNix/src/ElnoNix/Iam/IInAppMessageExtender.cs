/*
 * Binds a Java hook that receives an in-app message and returns an InAppMessage, so an implementer
 * can supply a changed message in its place.
 */
using Android.Runtime;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageExtender", "", "ElnoNix.Iam.IInAppMessageExtenderInvoker")]
	public interface IInAppMessageExtender : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("extend", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessage;", "GetExtend_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IInAppMessageExtenderInvoker, PelroFen.Android.Automation")]
		global::ElnoNix.Iam.InAppMessage Extend (global::ElnoNix.Iam.InAppMessage message);

	}
}
