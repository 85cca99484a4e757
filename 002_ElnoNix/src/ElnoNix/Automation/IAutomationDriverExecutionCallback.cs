/*
 * Declares the managed side of a Java callback interface whose single method, onFinish, takes no
 * arguments and returns nothing; Java code invokes it when an execution completes.
 */
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver$ExecutionCallback", "", "ElnoNix.Automation.IAutomationDriverExecutionCallbackInvoker")]
	public interface IAutomationDriverExecutionCallback : IJavaObject {
		[global::Android.Runtime.Register ("onFinish", "()V", "GetOnFinishHandler:ElnoNix.Automation.IAutomationDriverExecutionCallbackInvoker, PelroFen.Android.Automation")]
		void OnFinish ();
	}
}
