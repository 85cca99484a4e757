/*
 * Binds a Java callback that reports the end of schedule preparation, carrying one int result from
 * Java to the managed implementer.
 */
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver$PrepareScheduleCallback", "", "ElnoNix.Automation.IAutomationDriverPrepareScheduleCallbackInvoker")]
	public interface IAutomationDriverPrepareScheduleCallback : IJavaObject {
		/// <summary>
		/// The JNI signature (I)V means one Java int parameter and a void return.
		/// </summary>
		[global::Android.Runtime.Register ("onFinish", "(I)V", "GetOnFinish_IHandler:ElnoNix.Automation.IAutomationDriverPrepareScheduleCallbackInvoker, PelroFen.Android.Automation")]
		void OnFinish (int result);
	}
}
