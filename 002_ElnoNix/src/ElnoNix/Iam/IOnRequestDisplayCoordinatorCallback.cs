/*
 * Binds a Java callback that is handed an in-app message and returns the DisplayCoordinator to use
 * for it.
 */
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/OnRequestDisplayCoordinatorCallback", "", "ElnoNix.Iam.IOnRequestDisplayCoordinatorCallbackInvoker")]
	public interface IOnRequestDisplayCoordinatorCallback : IJavaObject {
		/// <summary>
		/// The return is a Java object of type DisplayCoordinator, mapped to the managed class of
		/// the same name.
		/// </summary>
		[global::Android.Runtime.Register ("onRequestDisplayCoordinator", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/DisplayCoordinator;", "GetOnRequestDisplayCoordinator_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.IOnRequestDisplayCoordinatorCallbackInvoker, PelroFen.Android.Automation")]
		global::ElnoNix.Iam.DisplayCoordinator OnRequestDisplayCoordinator (global::ElnoNix.Iam.InAppMessage message);
	}
}
