/*
 * Lets managed code call a Java object that implements the com.elnonix.automation AutomationDriver
 * interface through JNI, and lets Java call into a managed implementation. The invoker wraps a
 * Java handle, checks that it is an instance of the interface, and holds a global reference to
 * that object's runtime class. Each outgoing call looks up a method ID on that class once, caches
 * it, packs the arguments into a stack-allocated JValue array and invokes it. Incoming calls go
 * through the static n_ methods, which the cached delegates from the Get...Handler methods wrap;
 * they turn raw handles into managed peers and dispatch to the IAutomationDriver implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.elnonix.automation']/interface[@name='AutomationDriver']"
	[Register ("com/elnonix/automation/AutomationDriver", DoNotGenerateAcw=true)]
	internal class IAutomationDriverInvoker : global::Java.Lang.Object, global::ElnoNix.Automation.IAutomationDriver {
		/// <summary>
		/// Member table keyed by the Java interface name and shared by all instances; it backs
		/// JniPeerMembers, ThresholdType and java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationDriver", typeof (IAutomationDriverInvoker));

		/// <summary>
		/// Refers to the interface class itself, unlike class_ref, which is the concrete class of
		/// one wrapped object; Validate uses it for the instance-of check.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the per-instance runtime class rather than the interface class, so base
			// lookups resolve against the actual implementing class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance: set in the constructor, released in Dispose,
		/// and zero afterwards; every method ID below is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base static so callers get the peer typed as the interface; transfer says
		/// whether ownership of the handle's reference passes to the peer.
		/// </summary>
		public static new global::ElnoNix.Automation.IAutomationDriver? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (handle, transfer);
		}

		/// <summary>
		/// Runs in the constructor initializer, before the base constructor adopts the handle, so a
		/// handle of the wrong type throws before any peer exists. For example, a handle to a
		/// java.lang.String gives a message naming java.lang.String and
		/// com.elnonix.automation.AutomationDriver.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check stops a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared before the base dispose so nothing later sees a reference that has already
			// been deleted.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that lives only in the current JNI frame.
			// It is promoted to a global reference so it outlives this call, and the local one is
			// freed at once so it does not take a slot in the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, so one delegate serves every instance; it stays null until the handler getter
		/// first runs.
		/// </summary>
		static Delegate? cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		/// <summary>
		/// Wraps n_OnCheckExecutionReadiness in a delegate whose shape matches that method: env,
		/// this and one object handle, returning int.
		/// </summary>
		static Delegate GetOnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ == null)
				cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_OnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_);
			return cb_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// Entry point from Java. The handles belong to the Java caller, so DoNotTransfer leaves
		/// their ownership there; the int from the managed implementation goes back to Java
		/// unchanged.
		/// </summary>
		static int n_OnCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.OnCheckExecutionReadiness (schedule);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, not statically, because the ID is looked up on this instance's
		/// class_ref; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_;
		public unsafe int OnCheckExecutionReadiness (global::ElnoNix.Automation.Schedule? schedule)
		{
			// The signature takes one Schedule and returns int; it must match the Java declaration
			// exactly or the lookup fails.
			if (id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
				id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onCheckExecutionReadiness", "(Lcom/elnonix/automation/Schedule;)I");
			// One slot per parameter in the signature; the buffer is freed when the method
			// returns.
			JValue* __args = stackalloc JValue [1];
			// A null schedule is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
			// Called on this object's own handle, so Java dispatches to whatever class implements
			// the method.
			var __rm = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_onCheckExecutionReadiness_Lcom_elnonix_automation_Schedule_, __args);
			return __rm;
		}

		static Delegate? cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is env, this and two object handles, with no return value, matching
		/// the n_ method below.
		/// </summary>
		static Delegate GetOnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler ()
		{
			if (cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ == null)
				cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_);
			return cb_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
		}

		/// <summary>
		/// The callback handle is wrapped as IAutomationDriverExecutionCallback so the managed
		/// implementation can report back through the Java object that Java passed in.
		/// </summary>
		static void n_OnExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule, IntPtr native_finishCallback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer)!;
			var finishCallback = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverExecutionCallback> (native_finishCallback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExecuteTriggeredSchedule (schedule, finishCallback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached the same way as the readiness method ID: per instance, and looked up on the first
		/// call.
		/// </summary>
		IntPtr id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
		public unsafe void OnExecuteTriggeredSchedule (global::ElnoNix.Automation.Schedule? schedule, global::ElnoNix.Automation.IAutomationDriverExecutionCallback? finishCallback)
		{
			if (id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ == IntPtr.Zero)
				id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ = JNIEnv.GetMethodID (class_ref, "onExecuteTriggeredSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V");
			// The slot order must follow the signature: schedule first, then the callback.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
			__args [1] = new JValue (finishCallback == null ? IntPtr.Zero : ((global::Java.Lang.Object) finishCallback).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onExecuteTriggeredSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_, __args);
		}

		static Delegate? cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is env, this and three object handles, with no return value.
		/// </summary>
		static Delegate? GetOnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler ()
		{
			if (cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ == null)
				cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_);
			return cb_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
		}

		/// <summary>
		/// Wraps the schedule, trigger context and callback handles, then hands all three to the
		/// managed OnPrepareSchedule in the same order.
		/// </summary>
		static void n_OnPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule, IntPtr native_triggerContext, IntPtr native__callback)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer)!;
			var triggerContext = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.TriggerContext> (native_triggerContext, JniHandleOwnership.DoNotTransfer)!;
			var _callback = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback> (native__callback, JniHandleOwnership.DoNotTransfer)!;
			__this.OnPrepareSchedule (schedule, triggerContext, _callback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, like the other method IDs, because it depends on class_ref.
		/// </summary>
		IntPtr id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
		public unsafe void OnPrepareSchedule (global::ElnoNix.Automation.Schedule? schedule, global::ElnoNix.Automation.TriggerContext? triggerContext, global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback? callback)
		{
			if (id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ == IntPtr.Zero)
				id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ = JNIEnv.GetMethodID (class_ref, "onPrepareSchedule", "(Lcom/elnonix/automation/Schedule;Lcom/elnonix/automation/TriggerContext;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V");
			// Three slots filled in signature order; swapping any two would pass a handle of the
			// wrong type to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
			__args [1] = new JValue (triggerContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) triggerContext).Handle);
			// A null callback goes to Java as null, the same as the other arguments.
			__args [2] = new JValue (callback == null ? IntPtr.Zero : ((global::Java.Lang.Object) callback).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onPrepareSchedule_Lcom_elnonix_automation_Schedule_Lcom_elnonix_automation_TriggerContext_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_, __args);
		}

		static Delegate? cb_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate shape is env, this and one object handle, void, matching
		/// n_OnScheduleExecutionInterrupted.
		/// </summary>
		static Delegate GetOnScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_ == null)
				cb_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_);
			return cb_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// Java-to-managed path for an interruption: wraps the schedule handle without taking
		/// ownership and forwards it.
		/// </summary>
		static void n_OnScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScheduleExecutionInterrupted (schedule);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance, like the other method IDs, and zero until the first call.
		/// </summary>
		IntPtr id_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_;
		public unsafe void OnScheduleExecutionInterrupted (global::ElnoNix.Automation.Schedule? schedule)
		{
			// The signature takes one Schedule and returns void.
			if (id_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
				id_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onScheduleExecutionInterrupted", "(Lcom/elnonix/automation/Schedule;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
			// Void call; nothing is returned to the managed caller.
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScheduleExecutionInterrupted_Lcom_elnonix_automation_Schedule_, __args);
		}

	}
}
