/*
 * Declares the C# face of the Java interface AutomationDriver as four methods. Register binds each
 * one to a Java method name, a JNI signature and a handler getter on IAutomationDriverInvoker.
 * Program wraps a Java object as IAutomationDriver and hands it to AutomationEngine.Start.
 */
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']"
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver", "", "ElnoNix.Automation.IAutomationDriverInvoker")]
	public interface IAutomationDriver : IJavaObject {
		[global::Android.Runtime.Register ("onCheckExecutionReadiness", "(Lcom/elnonix/automation/Schedule;)I", "GetOnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Automation.IAutomationDriverInvoker, PelroFen.Android.Automation")]
		int OnCheckExecutionReadiness (global::ElnoNix.Automation.Schedule schedule);

		/// <summary>
		/// Java passes an ExecutionCallback along with the schedule; as its invoker shows, calling
		/// OnFinish on it reaches Java onFinish ()V.
		/// </summary>
		[global::Android.Runtime.Register ("onExecuteTriggeredSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V", "GetOnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler:ElnoNix.Automation.IAutomationDriverInvoker, PelroFen.Android.Automation")]
		void OnExecuteTriggeredSchedule (global::ElnoNix.Automation.Schedule schedule, global::ElnoNix.Automation.IAutomationDriverExecutionCallback finishCallback);

		/// <summary>
		/// The PrepareScheduleCallback's OnFinish (int) sends its int result back to Java as
		/// onFinish (I)V.
		/// </summary>
		[global::Android.Runtime.Register ("onPrepareSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/TriggerContext;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V", "GetOnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler:ElnoNix.Automation.IAutomationDriverInvoker, PelroFen.Android.Automation")]
		void OnPrepareSchedule (global::ElnoNix.Automation.Schedule schedule, global::ElnoNix.Automation.TriggerContext triggerContext, global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback callback);

		[global::Android.Runtime.Register ("onScheduleExecutionInterrupted", "(Lcom/elnonix/automation/Schedule;)V", "GetOnScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Automation.IAutomationDriverInvoker, PelroFen.Android.Automation")]
		void OnScheduleExecutionInterrupted (global::ElnoNix.Automation.Schedule schedule);
	}
}
