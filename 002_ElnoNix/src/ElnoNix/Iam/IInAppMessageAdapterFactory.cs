/*
 * Binds a Java factory that builds an in-app message adapter for a given message, allowing the
 * adapter type to vary per message.
 */
using Android.Runtime;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessageAdapter$Factory", "", "ElnoNix.Iam.IInAppMessageAdapterFactoryInvoker")]
	public interface IInAppMessageAdapterFactory : global::Android.Runtime.IJavaObject {
		[global::Android.Runtime.Register ("createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IInAppMessageAdapterFactoryInvoker, PelroFen.Android.Automation")]
		global::ElnoNix.Iam.IInAppMessageAdapter CreateAdapter (global::ElnoNix.Iam.InAppMessage message);

	}
}
