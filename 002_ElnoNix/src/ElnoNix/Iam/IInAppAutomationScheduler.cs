/*
 * Binds a Java scheduler for in-app automation that can create, read, edit and cancel schedules,
 * either by single id or by group. Every member returns a PendingResult instead of the requested
 * data, so callers obtain the outcome through that object rather than as a direct return value.
 * Action schedules and message schedules are read through separate members, while Schedules covers
 * both without a filter. Each member carries a Register attribute naming its Java method and JNI
 * signature, which the runtime uses to forward calls across the Java boundary.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppAutomationScheduler", "", "ElnoNix.Iam.IInAppAutomationSchedulerInvoker")]
	public interface IInAppAutomationScheduler : IJavaObject {
		/// <summary>
		/// A Java getter with no parameters is exposed as a read-only property, so the Register
		/// attribute sits on the get accessor rather than on the property.
		/// </summary>
		PendingResult ActionSchedules {
			[global::Android.Runtime.Register ("getActionSchedules", "()Lcom/elnonix/PendingResult;", "GetGetActionSchedulesHandler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")] get;
		}

		PendingResult MessageSchedules {
			[global::Android.Runtime.Register ("getMessageSchedules", "()Lcom/elnonix/PendingResult;", "GetGetMessageSchedulesHandler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")] get;
		}

		/// <summary>
		/// Java getSchedules, with no filter by action or message kind.
		/// </summary>
		PendingResult Schedules {
			[global::Android.Runtime.Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")] get;
		}

		/// <summary>
		/// Cancels by a single schedule id; CancelScheduleGroup below does the same for every
		/// schedule sharing a group name.
		/// </summary>
		[global::Android.Runtime.Register ("cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult CancelSchedule (string scheduleId);

		[global::Android.Runtime.Register ("cancelScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelScheduleGroup_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult CancelScheduleGroup (string group);

		/// <summary>
		/// Applies a ScheduleEdits object to the schedule with the given id; the signature shows
		/// both arguments are passed to Java as objects.
		/// </summary>
		[global::Android.Runtime.Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult EditSchedule (string scheduleId, global::ElnoNix.Automation.ScheduleEdits edits);

		/// <summary>
		/// Lookups come in id and group forms for each kind, giving four separate Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("getActionSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult GetActionSchedule (string scheduleId);

		[global::Android.Runtime.Register ("getActionScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionScheduleGroup_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult GetActionScheduleGroup (string group);

		[global::Android.Runtime.Register ("getMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageSchedule_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult GetMessageSchedule (string scheduleId);

		[global::Android.Runtime.Register ("getMessageScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageScheduleGroup_Ljava_lang_String_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult GetMessageScheduleGroup (string group);

		/// <summary>
		/// Both Schedule overloads map to the same Java method name and are told apart only by
		/// their JNI signatures, so each Register string must match its own parameter type.
		/// </summary>
		[global::Android.Runtime.Register ("schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult Schedule (global::ElnoNix.Automation.Schedule schedule);

		/// <summary>
		/// The IList parameter crosses to Java as a java.util.List, as its signature states.
		/// </summary>
		[global::Android.Runtime.Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler:ElnoNix.Iam.IInAppAutomationSchedulerInvoker, PelroFen.Android.Automation")]
		PendingResult Schedule (IList<global::ElnoNix.Automation.Schedule> schedules);

	}
}
