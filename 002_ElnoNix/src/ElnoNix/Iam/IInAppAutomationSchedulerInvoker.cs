/*
 * Wraps a Java object implementing com.elnonix.iam.InAppAutomationScheduler so managed code can
 * call its scheduling operations, and routes Java calls into a managed implementation through
 * static n_ callbacks. Every operation returns a PendingResult peer built from the Java reference
 * it gets back. The operations cover whole-list getters, lookups by schedule ID or group, cancel
 * and edit, and two schedule overloads for one Schedule or a list of them. Each wrapper lazily
 * caches its method ID against the class_ref set by the constructor, marshals strings and peers
 * into JValue arguments, calls Java, and frees the local references it created.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppAutomationScheduler", DoNotGenerateAcw=true)]
	internal class IInAppAutomationSchedulerInvoker : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppAutomationScheduler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppAutomationScheduler", typeof (IInAppAutomationSchedulerInvoker));

		/// <summary>
		/// Class reference of the interface itself, owned by _members and used only for the
		/// instance check in Validate, unlike class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class rather than the interface, since class_ref is what
		/// this invoker actually calls through.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference set in the constructor and deleted in Dispose; every method-ID lookup
		/// below depends on it being non-zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle or creates one, applying transfer to
		/// the ownership of the reference.
		/// </summary>
		public static global::ElnoNix.Iam.IInAppAutomationScheduler GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf checks against the interface class, so any Java class that implements
			// InAppAutomationScheduler passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.InAppAutomationScheduler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing guards against deleting the global reference twice if Dispose runs again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so a mismatched handle throws before
		/// Handle is set and before class_ref is allocated.
		/// </summary>
		public IInAppAutomationSchedulerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one that
			// outlives the current JNI call, and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static, lazily created delegate for the Java getActionSchedules callback; keeping it in
		/// a static field keeps it reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_getActionSchedules;
#pragma warning disable 0169
		static Delegate GetGetActionSchedulesHandler ()
		{
			// The cast to _JniMarshal_PP_L fixes the native shape: env and this pointers in, one
			// object reference out.
			if (cb_getActionSchedules == null)
				cb_getActionSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionSchedules);
			return cb_getActionSchedules;
		}

		/// <summary>
		/// Called from Java on a managed implementation. The result peer is turned into a new local
		/// reference that Java owns, and a null result becomes a Java null.
		/// </summary>
		static IntPtr n_GetActionSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActionSchedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached per instance because it is resolved against this object's class_ref; zero means
		/// it has not been looked up yet.
		/// </summary>
		IntPtr id_getActionSchedules;
		public unsafe global::ElnoNix.PendingResult ActionSchedules {
			get {
				// The first access resolves getActionSchedules with signature
				// ()Lcom/elnonix/PendingResult;, which takes no arguments and returns an object.
				if (id_getActionSchedules == IntPtr.Zero)
					id_getActionSchedules = JNIEnv.GetMethodID (class_ref, "getActionSchedules", "()Lcom/elnonix/PendingResult;");
				// A null argument pointer is passed because the Java getter takes no parameters.
				// TransferLocalRef hands the returned local reference to the new PendingResult
				// peer, so no DeleteLocalRef is needed here.
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionSchedules, null), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getMessageSchedules;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedulesHandler ()
		{
			if (cb_getMessageSchedules == null)
				cb_getMessageSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageSchedules);
			return cb_getMessageSchedules;
		}

		/// <summary>
		/// Reads the MessageSchedules property of the managed implementation and hands Java a new
		/// local reference, which is zero when the property is null.
		/// </summary>
		static IntPtr n_GetMessageSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageSchedules);
		}
#pragma warning restore 0169

		IntPtr id_getMessageSchedules;
		public unsafe global::ElnoNix.PendingResult MessageSchedules {
			get {
				if (id_getMessageSchedules == IntPtr.Zero)
					id_getMessageSchedules = JNIEnv.GetMethodID (class_ref, "getMessageSchedules", "()Lcom/elnonix/PendingResult;");
				// Same shape as ActionSchedules but calls getMessageSchedules; every read makes a
				// new Java call, and only the method ID is cached.
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageSchedules, null), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_getSchedules;
#pragma warning disable 0169
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchedules);
			return cb_getSchedules;
		}

		/// <summary>
		/// Returns IntPtr.Zero to Java when the managed Schedules property is null, since
		/// ToLocalJniHandle maps null to zero.
		/// </summary>
		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		IntPtr id_getSchedules;
		public unsafe global::ElnoNix.PendingResult Schedules {
			get {
				if (id_getSchedules == IntPtr.Zero)
					id_getSchedules = JNIEnv.GetMethodID (class_ref, "getSchedules", "()Lcom/elnonix/PendingResult;");
				// Each access calls getSchedules in Java again; only the method ID is cached.
				var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSchedules, null), JniHandleOwnership.TransferLocalRef);
				return __ret;
			}
		}

		static Delegate cb_cancelSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedule_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_L means env, this, one reference argument (the ID string) and a
			// reference result.
			if (cb_cancelSchedule_Ljava_lang_String_ == null)
				cb_cancelSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CancelSchedule_Ljava_lang_String_);
			return cb_cancelSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string to a managed string (null stays null) and returns the resulting
		/// PendingResult to Java as a new local reference.
		/// </summary>
		static IntPtr n_CancelSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedule (scheduleId));
		}
#pragma warning restore 0169

		IntPtr id_cancelSchedule_Ljava_lang_String_;
		public unsafe global::ElnoNix.PendingResult CancelSchedule (string scheduleId)
		{
			// The signature (Ljava/lang/String;)Lcom/elnonix/PendingResult; takes one string and
			// returns one object; the lookup happens once per instance.
			if (id_cancelSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			// The local reference for the ID string is created here and deleted only after
			// CallObjectMethod has returned, because Java reads it during the call.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_scheduleId);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cancelSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// Only the argument string is deleted; the result reference now belongs to __ret.
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}

		/// <summary>
		/// CancelScheduleGroup follows the CancelSchedule pattern, with a group name instead of a
		/// schedule ID, and targets cancelScheduleGroup.
		/// </summary>
		static Delegate cb_cancelScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_cancelScheduleGroup_Ljava_lang_String_ == null)
				cb_cancelScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CancelScheduleGroup_Ljava_lang_String_);
			return cb_cancelScheduleGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// The group argument may arrive as a null handle, which becomes a null managed string
		/// before CancelScheduleGroup is called.
		/// </summary>
		static IntPtr n_CancelScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelScheduleGroup (group));
		}
#pragma warning restore 0169

		IntPtr id_cancelScheduleGroup_Ljava_lang_String_;
		public unsafe global::ElnoNix.PendingResult CancelScheduleGroup (string group)
		{
			if (id_cancelScheduleGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_cancelScheduleGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "cancelScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			// Same ownership rule as CancelSchedule: the group string reference lives until
			// CallObjectMethod returns and is then deleted.
			IntPtr native_group = JNIEnv.NewString (group);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_group);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_cancelScheduleGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_group);
			return __ret;
		}

		static Delegate cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
#pragma warning disable 0169
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler ()
		{
			// The PPLL_L delegate shape reflects two reference arguments, the ID and the edits,
			// and a reference result.
			if (cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == null)
				cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_);
			return cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		}

		/// <summary>
		/// Both incoming references, the ID and the edits, are borrowed with DoNotTransfer; the
		/// ScheduleEdits peer is found or created for the edits handle.
		/// </summary>
		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_edits)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			var edits = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (native_edits, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (scheduleId, edits));
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves editSchedule(String, ScheduleEdits) returning PendingResult, and caches it
		/// after the first call on this instance.
		/// </summary>
		IntPtr id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		public unsafe global::ElnoNix.PendingResult EditSchedule (string scheduleId, global::ElnoNix.Automation.ScheduleEdits edits)
		{
			if (id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == IntPtr.Zero)
				id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNIEnv.GetMethodID (class_ref, "editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;");
			// Only scheduleId needs a new local reference; the edits handle belongs to its peer
			// and is passed as it is, or as Java null when edits is null.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_scheduleId);
			__args [1] = new JValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}

		/// <summary>
		/// GetActionSchedule, GetActionScheduleGroup, GetMessageSchedule and
		/// GetMessageScheduleGroup all share one shape: a string in, a PendingResult out, and the
		/// single string reference freed after the call.
		/// </summary>
		static Delegate cb_getActionSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getActionSchedule_Ljava_lang_String_ == null)
				cb_getActionSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetActionSchedule_Ljava_lang_String_);
			return cb_getActionSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetActionSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionSchedule (scheduleId));
		}
#pragma warning restore 0169

		IntPtr id_getActionSchedule_Ljava_lang_String_;
		public unsafe global::ElnoNix.PendingResult GetActionSchedule (string scheduleId)
		{
			if (id_getActionSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_getActionSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getActionSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_scheduleId);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}

		static Delegate cb_getActionScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getActionScheduleGroup_Ljava_lang_String_ == null)
				cb_getActionScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetActionScheduleGroup_Ljava_lang_String_);
			return cb_getActionScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetActionScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionScheduleGroup (group));
		}
#pragma warning restore 0169

		IntPtr id_getActionScheduleGroup_Ljava_lang_String_;
		public unsafe global::ElnoNix.PendingResult GetActionScheduleGroup (string group)
		{
			if (id_getActionScheduleGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_getActionScheduleGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getActionScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_group = JNIEnv.NewString (group);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_group);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getActionScheduleGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_group);
			return __ret;
		}

		static Delegate cb_getMessageSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageSchedule_Ljava_lang_String_ == null)
				cb_getMessageSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMessageSchedule_Ljava_lang_String_);
			return cb_getMessageSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetMessageSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessageSchedule (scheduleId));
		}
#pragma warning restore 0169

		IntPtr id_getMessageSchedule_Ljava_lang_String_;
		public unsafe global::ElnoNix.PendingResult GetMessageSchedule (string scheduleId)
		{
			// Resolved against class_ref on the first call, so each invoker instance makes one
			// GetMethodID lookup per method.
			if (id_getMessageSchedule_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessageSchedule_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_scheduleId);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageSchedule_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_scheduleId);
			return __ret;
		}

		static Delegate cb_getMessageScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageScheduleGroup_Ljava_lang_String_ == null)
				cb_getMessageScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMessageScheduleGroup_Ljava_lang_String_);
			return cb_getMessageScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetMessageScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessageScheduleGroup (group));
		}
#pragma warning restore 0169

		IntPtr id_getMessageScheduleGroup_Ljava_lang_String_;
		public unsafe global::ElnoNix.PendingResult GetMessageScheduleGroup (string group)
		{
			if (id_getMessageScheduleGroup_Ljava_lang_String_ == IntPtr.Zero)
				id_getMessageScheduleGroup_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getMessageScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;");
			// A null group name reaches Java as a null string argument.
			IntPtr native_group = JNIEnv.NewString (group);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_group);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMessageScheduleGroup_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_group);
			return __ret;
		}

		/// <summary>
		/// The two schedule overloads need separate delegates and method IDs because Java tells
		/// them apart only by parameter type, Schedule versus java.util.List.
		/// </summary>
		static Delegate cb_schedule_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		static Delegate GetSchedule_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_schedule_Lcom_elnonix_automation_Schedule_ == null)
				cb_schedule_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Schedule_Lcom_elnonix_automation_Schedule_);
			return cb_schedule_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// Dispatches to the single-Schedule overload of the managed Schedule method; the list
		/// overload has its own callback below.
		/// </summary>
		static IntPtr n_Schedule_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The schedule handle is borrowed; its managed peer is looked up or created without
			// taking ownership.
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedule));
		}
#pragma warning restore 0169

		IntPtr id_schedule_Lcom_elnonix_automation_Schedule_;
		public unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.Schedule schedule)
		{
			if (id_schedule_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
				id_schedule_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;");
			// The only argument is an existing peer handle, so no local reference is created and
			// none needs freeing after the call; the Schedule peer keeps owning its handle.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((schedule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Lcom_elnonix_automation_Schedule_, __args), JniHandleOwnership.TransferLocalRef);
			return __ret;
		}

		static Delegate cb_schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			// Uses the same _JniMarshal_PPL_L shape as the single-Schedule callback, because both
			// take one reference and return one.
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Schedule_Ljava_util_List_);
			return cb_schedule_Ljava_util_List_;
		}

		/// <summary>
		/// Java passes a java.util.List. JavaList.FromJniHandle wraps it as a managed list of
		/// Schedule without taking ownership, and that list is what the managed Schedule overload
		/// receives.
		/// </summary>
		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedules)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppAutomationScheduler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.FromJniHandle (native_schedules, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedules));
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from id_schedule_Lcom_elnonix_automation_Schedule_ even though both resolve a
		/// method named schedule, since GetMethodID matches on name and signature together.
		/// </summary>
		IntPtr id_schedule_Ljava_util_List_;
		public unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule> schedules)
		{
			if (id_schedule_Ljava_util_List_ == IntPtr.Zero)
				id_schedule_Ljava_util_List_ = JNIEnv.GetMethodID (class_ref, "schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;");
			// JavaList.ToLocalJniHandle produces a local java.util.List reference for the managed
			// list; like the string arguments elsewhere, it must be deleted after the call.
			IntPtr native_schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.ToLocalJniHandle (schedules);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_schedules);
			var __ret = global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_schedule_Ljava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
			// Released only after Java has finished reading the list during the call.
			JNIEnv.DeleteLocalRef (native_schedules);
			return __ret;
		}
	}
}
