/*
 * Exposes the Java class com.elnonix.automation.AutomationEngine to C#. Each public member packs
 * its arguments into JNI values, calls the matching Java method through the shared _members table,
 * and wraps any returned object as a PendingResult. In the other direction, each Get...Handler
 * builds a cached delegate around an n_ method; Java calls that method when a managed subclass
 * overrides the member, and it finds the managed instance, converts the arguments and calls the
 * virtual member. The four schedule events share one IScheduleListenerImplementor, held weakly,
 * which is installed with SetScheduleListener on the first subscription and cleared once every
 * handler is gone. IScheduleListenerInvoker wraps listener objects that come from Java, and the
 * nested EventArgs classes carry the Schedule that each callback reports.
 */
using Android.Runtime;
using Java.Interop;

using System;
using System.Collections;
using System.Collections.Generic;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']"
	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationEngine", DoNotGenerateAcw=true)]
	public class AutomationEngine : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class for AutomationEngine, read from the shared _members table. It
		/// is internal so other code in the assembly can make class-level JNI calls against it
		/// without a lookup of its own.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the static member table for this class. The base uses it
		/// to find Java methods and the peer type for this wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which Java class and which managed
		/// type this wrapper declares. Both come from _members, so they cannot drift apart.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered in _members, which is AutomationEngine itself even when the
		/// instance is a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. javaReference is its JNI handle, and transfer says
		/// whether the wrapper takes over that reference (and later deletes it) or leaves it with
		/// the caller. The class has no other constructor and this one is protected, so code
		/// outside a subclass gets instances by wrapping handles and cannot create them with new.
		/// </summary>
		protected AutomationEngine (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the getSchedules callback. It stays null until
		/// GetGetSchedulesHandler first runs, and the static field keeps the delegate alive for as
		/// long as Java may call through it.
		/// </summary>
		static Delegate cb_getSchedules;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='getSchedules' and count(parameter)=0]"
		public virtual unsafe global::ElnoNix.PendingResult Schedules {
			// Links this getter to the Java method getSchedules with the signature shown. It also
			// names GetGetSchedulesHandler as the method that supplies the native callback when a
			// managed subclass overrides the property.
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler")]
			get {
				// __id joins the Java method name and its JNI signature. _members uses it as the
				// key to find and cache the Java method ID, so it must match the Java declaration
				// exactly or the lookup fails at call time.
				const string __id = "getSchedules.()Lcom/elnonix/PendingResult;";
			
			try {
				// There are no arguments, so null is passed for the argument array.
				// InvokeVirtualObjectMethod uses virtual Java dispatch when this is exactly
				// AutomationEngine and a nonvirtual call when it is a managed subclass, so an
				// override that calls base does not loop back into itself through Java.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference returned by Java to the new wrapper,
				// which deletes it, so no local reference is left behind per call. A null handle
				// gives a null result.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetGetSchedulesHandler ()
		{
			// Builds the delegate on the first call and returns the cached one afterwards.
			// JNINativeWrapper.CreateDelegate wraps n_GetSchedules in a form that can be
			// registered as a Java native method, with managed exceptions caught at the boundary.
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchedules);
			return cb_getSchedules;
		}

		/// <summary>
		/// Java calls this when getSchedules runs on an object whose managed type overrides
		/// Schedules. native__this is resolved to its managed wrapper with DoNotTransfer because
		/// the JNI caller still owns that reference.
		/// </summary>
		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs the managed override. ToLocalJniHandle returns a
			// new local reference to the result, which Java then owns, or a null handle when the
			// result is null.
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}

		/// <summary>
		/// Delegate cache for the applyEdits callback, filled the first time the handler getter
		/// below runs.
		/// </summary>
		static Delegate cb_applyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetApplyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_Handler ()
		{
			// Uses the same lazy pattern as GetGetSchedulesHandler. The Action shape (env, this,
			// entry, edits) has no return value, which matches the void Java method.
			if (cb_applyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_ == null)
				cb_applyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_);
			return cb_applyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_;
		}

		/// <summary>
		/// Entry point from Java to a managed override of ApplyEdits. Both object arguments are
		/// wrapped with DoNotTransfer, since Java keeps ownership of those references during the
		/// call, and a null handle arrives as a null argument.
		/// </summary>
		static void n_ApplyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry, IntPtr native_edits)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Elnonix.Automation.Storage.FullSchedule __do_entry = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.FullSchedule> (native_entry, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Automation.ScheduleEdits __do_edits = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (native_edits, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override receives the converted FullSchedule
			// and ScheduleEdits.
			__this.ApplyEdits (__do_entry, __do_edits);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='applyEdits' and count(parameter)=2 and parameter[1][@type='com.elnonix.automation.storage.FullSchedule'] and parameter[2][@type='com.elnonix.automation.ScheduleEdits']]"
		[Register ("applyEdits", "(Lcom/elnonix/automation/storage/FullSchedule;Lcom/elnonix/automation/ScheduleEdits;)V", "GetApplyEdits_Lcom_elnonix_automation_storage_FullSchedule_Lcom_elnonix_automation_ScheduleEdits_Handler")]
		public virtual unsafe void ApplyEdits (global::Com.Elnonix.Automation.Storage.FullSchedule entry, global::ElnoNix.Automation.ScheduleEdits edits)
		{
			// Key for the two-argument applyEdits. The void return is the trailing V in the
			// signature, so the void invoke call below is used.
			const string __id = "applyEdits.(Lcom/elnonix/automation/storage/FullSchedule;Lcom/elnonix/automation/ScheduleEdits;)V";
			try {
				// Two JNI argument slots on the stack, in Java parameter order: entry first, then
				// edits. This avoids any heap allocation per call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null entry is sent as a null handle, which Java receives as null. Otherwise
				// the cast to Java.Lang.Object reads the peer's existing JNI handle, so no new
				// reference needs freeing afterwards.
				__args [0] = new JniArgumentValue ((entry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entry).Handle);
				__args [1] = new JniArgumentValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds both managed wrappers reachable until the Java call has
				// returned. Without it the GC could collect a wrapper after its Handle was read
				// and release the reference that Java is still using.
				GC.KeepAlive (entry);
				GC.KeepAlive (edits);
			}
		}

		/// <summary>
		/// Delegate cache for cancel, whose Java parameter is the raw java.util.Collection type.
		/// </summary>
		static Delegate cb_cancel_Ljava_util_Collection_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='cancel' and count(parameter)=1 and parameter[1][@type='java.util.Collection&lt;java.lang.String&gt;']]"
		[Register ("cancel", "(Ljava/util/Collection;)Lcom/elnonix/PendingResult;", "GetCancel_Ljava_util_Collection_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Cancel (global::System.Collections.Generic.ICollection<string?>? ids)
		{
			// The JNI signature names only Collection. The String element type exists only in the
			// managed ICollection<string?> parameter.
			const string __id = "cancel.(Ljava/util/Collection;)Lcom/elnonix/PendingResult;";
			// Obtains a local reference to a Java collection for ids before the try, so the
			// finally only runs once a handle exists. A null ids is passed as a null handle.
			var native_ids = JavaCollection<string?>.ToLocalJniHandle (ids);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ids);
				// One argument. The result is a local reference to a Java PendingResult, which the
				// next line adopts.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local reference made from ids even when the Java call throws, so
				// repeated calls do not pile up local references. KeepAlive then keeps the managed
				// collection reachable up to this point.
				JNIEnv.DeleteLocalRef (native_ids);
				GC.KeepAlive (ids);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetCancel_Ljava_util_Collection_Handler ()
		{
			// Same lazy pattern. The Func returns IntPtr because cancel hands an object back to
			// Java.
			if (cb_cancel_Ljava_util_Collection_ == null)
				cb_cancel_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Cancel_Ljava_util_Collection_);
			return cb_cancel_Ljava_util_Collection_;
		}

		/// <summary>
		/// Serves a managed override of Cancel. The incoming Java collection is converted to
		/// ICollection&lt;string?&gt; with DoNotTransfer, and the PendingResult the override
		/// returns goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Cancel_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_ids)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<string?>? __do_ids = JavaCollection<string?>.FromJniHandle (native_ids, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Cancel (__do_ids));
		}

		/// <summary>
		/// Delegate cache for cancelByType, which takes a single Java String.
		/// </summary>
		static Delegate cb_cancelByType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='cancelByType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelByType", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelByType_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelByType (string? type)
		{
			// Key for cancelByType. It takes a String and returns a PendingResult.
			const string __id = "cancelByType.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
			// NewString creates a Java string local reference from type, or a null handle when
			// type is null. It is created before the try so the finally always has it to delete.
			var native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				// The PendingResult comes back as a local reference owned by this frame.
				// TransferLocalRef on the next line moves that ownership to the wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The only cleanup here is deleting the string reference this method created.
				// There is no managed wrapper whose handle was lent to Java, so no KeepAlive is
				// needed.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetCancelByType_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for n_CancelByType_Ljava_lang_String_ on first use.
			if (cb_cancelByType_Ljava_lang_String_ == null)
				cb_cancelByType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelByType_Ljava_lang_String_);
			return cb_cancelByType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this for a managed override of CancelByType. GetString reads the Java string
		/// into a managed string and leaves the reference with Java because of DoNotTransfer.
		/// </summary>
		static IntPtr n_CancelByType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelByType (__do_type));
		}

		/// <summary>
		/// Delegate cache for cancelGroup, which has the same String-in, PendingResult-out shape as
		/// cancelByType.
		/// </summary>
		static Delegate cb_cancelGroup_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='cancelGroup' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("cancelGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelGroup (string? group)
		{
			// Key for cancelGroup. Its signature matches cancelByType, so only the method name
			// tells the two apart.
			const string __id = "cancelGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
			// Creates a Java string for group, or a null handle for a null group. It is deleted in
			// the finally below.
			var native_group = JNIEnv.NewString (group);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				// Invokes cancelGroup with the one string argument. The returned reference is
				// adopted on the next line.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the group string reference whether or not the call threw.
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetCancelGroup_Ljava_lang_String_Handler ()
		{
			// Builds the cancelGroup callback delegate once and reuses it afterwards.
			if (cb_cancelGroup_Ljava_lang_String_ == null)
				cb_cancelGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelGroup_Ljava_lang_String_);
			return cb_cancelGroup_Ljava_lang_String_;
		}

		/// <summary>
		/// Path from Java to a managed override of CancelGroup. The group string is read without
		/// taking ownership, and the override's result is returned as a new local reference.
		/// </summary>
		static IntPtr n_CancelGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelGroup (__do_group));
		}

		/// <summary>
		/// Delegate cache for checkPendingSchedules, which takes no arguments and returns nothing.
		/// </summary>
		static Delegate cb_checkPendingSchedules;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='checkPendingSchedules' and count(parameter)=0]"
		[Register ("checkPendingSchedules", "()V", "GetCheckPendingSchedulesHandler")]
		public virtual unsafe void CheckPendingSchedules ()
		{
			// Key for checkPendingSchedules. It has no parameters and no return value, so no
			// argument slots or result wrapping are needed.
			const string __id = "checkPendingSchedules.()V";
			
			try {
				// Passes a null argument pointer because the Java method takes none. A Java
				// exception thrown by it surfaces here as a managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetCheckPendingSchedulesHandler ()
		{
			// The Action<IntPtr, IntPtr> shape carries only the JNI environment and the target
			// object, matching a no-argument void method.
			if (cb_checkPendingSchedules == null)
				cb_checkPendingSchedules = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CheckPendingSchedules);
			return cb_checkPendingSchedules;
		}

		/// <summary>
		/// Lets Java reach a managed override of CheckPendingSchedules. It only needs to resolve
		/// the managed instance before calling it.
		/// </summary>
		static void n_CheckPendingSchedules (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CheckPendingSchedules ();
		}

		/// <summary>
		/// Delegate cache for editSchedule, which takes a String id and a ScheduleEdits.
		/// </summary>
		static Delegate cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='editSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.automation.ScheduleEdits']]"
		[Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult EditSchedule (string? scheduleId, global::ElnoNix.Automation.ScheduleEdits? edits)
		{
			// Key for editSchedule. The parameters are String then ScheduleEdits, and the return
			// is a PendingResult.
			const string __id = "editSchedule.(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;";
			// Only scheduleId needs a new Java reference. edits already has a peer whose handle is
			// read directly below.
			var native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				// Second slot: a null edits is sent as a Java null, and otherwise its existing
				// peer handle is used.
				__args [1] = new JniArgumentValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the string created above and keeps edits reachable until the call is
				// done. These are the two kinds of cleanup this mixed argument list needs.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				GC.KeepAlive (edits);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler ()
		{
			// Caches the editSchedule callback. The Func has four IntPtr inputs (env, this, id,
			// edits) and returns the result handle.
			if (cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == null)
				cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_);
			return cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		}

		/// <summary>
		/// Serves a managed override of EditSchedule. The id string and the ScheduleEdits wrapper
		/// are both rebuilt from handles that Java still owns.
		/// </summary>
		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_edits)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			global::ElnoNix.Automation.ScheduleEdits? __do_edits = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (native_edits, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (__do_scheduleId, __do_edits));
		}

		/// <summary>
		/// Delegate cache for the one-argument getSchedule. A separate field is needed because the
		/// two-argument overload below shares the Java name.
		/// </summary>
		static Delegate cb_getSchedule_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='getSchedule' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedule (string? scheduleId)
		{
			// Key for getSchedule with one String parameter. Only the signature distinguishes it
			// from the two-String overload.
			const string __id = "getSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
			// Java string for scheduleId, created before the try so the finally can always delete
			// it.
			var native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned PendingResult and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the scheduleId string reference after the call, on success or failure.
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for the one-argument getSchedule callback.
			if (cb_getSchedule_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedule_Ljava_lang_String_);
			return cb_getSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the one-argument GetSchedule. The
		/// result goes back as a new local reference.
		/// </summary>
		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (__do_scheduleId));
		}

		/// <summary>
		/// Delegate cache for the two-String getSchedule overload.
		/// </summary>
		static Delegate cb_getSchedule_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='getSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSchedule", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.elnonix.automation.ScheduleData"})]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedule (string? scheduleId, string? type)
		{
			// The Java method has a type parameter T bounded by ScheduleData, as the attribute
			// above records. The C# method is not generic, so the JNI signature and the managed
			// return type show only PendingResult.
			const string __id = "getSchedule.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/PendingResult;";
			// Both strings are converted in parameter order, scheduleId then type, and each one
			// becomes its own local reference.
			var native_scheduleId = JNIEnv.NewString (scheduleId);
			var native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue (native_type);
				// Both string references are passed in the order declared by the signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both string references. Neither is needed once Java has returned.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetGetSchedule_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for the two-String getSchedule callback. Its Func has five
			// IntPtr positions.
			if (cb_getSchedule_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedule_Ljava_lang_String_Ljava_lang_String_);
			return cb_getSchedule_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java reach a managed override of the two-String GetSchedule. Both strings are read
		/// without taking ownership of their references.
		/// </summary>
		static IntPtr n_GetSchedule_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_type)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			string? __do_type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (__do_scheduleId, __do_type));
		}

		/// <summary>
		/// Delegate cache for getSchedules with a group and a type. The Schedules property and the
		/// Set overload share the Java name getSchedules.
		/// </summary>
		static Delegate cb_getSchedules_Ljava_lang_String_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='getSchedules' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("getSchedules", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedules_Ljava_lang_String_Ljava_lang_String_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.elnonix.automation.ScheduleData"})]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedules (string? group, string? type)
		{
			// Key for the two-String getSchedules. Like getSchedule(String, String), the Java
			// method is generic in T, and that type does not appear here.
			const string __id = "getSchedules.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/PendingResult;";
			// Creates the group and type strings before the try; the finally below deletes both.
			var native_group = JNIEnv.NewString (group);
			var native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_group);
				__args [1] = new JniArgumentValue (native_type);
				// Calls Java with group first, then type, as the signature orders them.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases both string references after the call.
				JNIEnv.DeleteLocalRef (native_group);
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetGetSchedules_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for the two-String getSchedules callback.
			if (cb_getSchedules_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSchedules_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedules_Ljava_lang_String_Ljava_lang_String_);
			return cb_getSchedules_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Serves a managed override of GetSchedules(group, type). Both strings are read with
		/// DoNotTransfer, and the result is returned as a new local reference.
		/// </summary>
		static IntPtr n_GetSchedules_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_type)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			string? __do_type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedules (__do_group, __do_type));
		}

		/// <summary>
		/// Delegate cache for getSchedules, which takes a java.util.Set of ids.
		/// </summary>
		static Delegate cb_getSchedules_Ljava_util_Set_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='getSchedules' and count(parameter)=1 and parameter[1][@type='java.util.Set&lt;java.lang.String&gt;']]"
		[Register ("getSchedules", "(Ljava/util/Set;)Lcom/elnonix/PendingResult;", "GetGetSchedules_Ljava_util_Set_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedules (global::System.Collections.Generic.ICollection<string?>? scheduleIds)
		{
			// The Java parameter is a Set, so the managed collection is converted with JavaSet
			// here, while Cancel uses JavaCollection for its Collection parameter.
			const string __id = "getSchedules.(Ljava/util/Set;)Lcom/elnonix/PendingResult;";
			// Obtains a local reference to a Java Set for scheduleIds, or a null handle when
			// scheduleIds is null. The finally deletes it.
			var native_scheduleIds = JavaSet<string?>.ToLocalJniHandle (scheduleIds);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleIds);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Set reference and keeps the managed collection alive until the call
				// has finished.
				JNIEnv.DeleteLocalRef (native_scheduleIds);
				GC.KeepAlive (scheduleIds);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetGetSchedules_Ljava_util_Set_Handler ()
		{
			// Caches the delegate for the Set-taking getSchedules callback.
			if (cb_getSchedules_Ljava_util_Set_ == null)
				cb_getSchedules_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedules_Ljava_util_Set_);
			return cb_getSchedules_Ljava_util_Set_;
		}

		/// <summary>
		/// Serves a managed override: the Java Set is converted to ICollection&lt;string?&gt;
		/// through JavaSet without taking its reference.
		/// </summary>
		static IntPtr n_GetSchedules_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleIds)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.ICollection<string?>? __do_scheduleIds = JavaSet<string?>.FromJniHandle (native_scheduleIds, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedules (__do_scheduleIds));
		}

		/// <summary>
		/// Delegate cache for getSchedulesByType, another of the Java methods that is generic in T.
		/// </summary>
		static Delegate cb_getSchedulesByType_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='getSchedulesByType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSchedulesByType", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedulesByType_Ljava_lang_String_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.elnonix.automation.ScheduleData"})]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedulesByType (string? type)
		{
			// Key for getSchedulesByType. It has one String parameter and a PendingResult return.
			const string __id = "getSchedulesByType.(Ljava/lang/String;)Lcom/elnonix/PendingResult;";
			// Creates the Java string for type, or a null handle when type is null.
			var native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is adopted by the PendingResult wrapper.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the type string reference after the call.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetGetSchedulesByType_Ljava_lang_String_Handler ()
		{
			// Caches the delegate for the getSchedulesByType callback.
			if (cb_getSchedulesByType_Ljava_lang_String_ == null)
				cb_getSchedulesByType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedulesByType_Ljava_lang_String_);
			return cb_getSchedulesByType_Ljava_lang_String_;
		}

		/// <summary>
		/// Lets Java call a managed override of GetSchedulesByType, converting the type string
		/// without owning its reference.
		/// </summary>
		static IntPtr n_GetSchedulesByType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? __do_type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedulesByType (__do_type));
		}

		/// <summary>
		/// Delegate cache for schedule with a single Schedule. The List overload below shares the
		/// Java name.
		/// </summary>
		static Delegate cb_schedule_Lcom_elnonix_automation_Schedule_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Schedule']]"
		[Register ("schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_Schedule_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.Schedule? schedule)
		{
			// Key for the single-Schedule overload. It differs from the List overload only in the
			// parameter type.
			const string __id = "schedule.(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null schedule is sent as a Java null. Otherwise the existing peer handle is
				// passed, so nothing has to be deleted afterwards.
				__args [0] = new JniArgumentValue ((schedule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Calls schedule and wraps the PendingResult it returns.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Schedule wrapper reachable until Java has finished with its handle.
				GC.KeepAlive (schedule);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetSchedule_Lcom_elnonix_automation_Schedule_Handler ()
		{
			// Caches the delegate for the single-Schedule callback.
			if (cb_schedule_Lcom_elnonix_automation_Schedule_ == null)
				cb_schedule_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Lcom_elnonix_automation_Schedule_);
			return cb_schedule_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// Serves a managed override of Schedule(Schedule). The Schedule handle is wrapped without
		/// taking ownership.
		/// </summary>
		static IntPtr n_Schedule_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Automation.Schedule? __do_schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (__do_schedule));
		}

		/// <summary>
		/// Delegate cache for schedule with a java.util.List of Schedule.
		/// </summary>
		static Delegate cb_schedule_Ljava_util_List_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='schedule' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.elnonix.automation.Schedule&gt;']]"
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule?>? schedules)
		{
			// Key for the List overload. The JNI signature shows the raw List, and the element
			// type exists only in the managed IList.
			const string __id = "schedule.(Ljava/util/List;)Lcom/elnonix/PendingResult;";
			// Obtains a local reference to a Java list for schedules, or a null handle for a null
			// list. The finally frees it.
			var native_schedules = JavaList<global::ElnoNix.Automation.Schedule?>.ToLocalJniHandle (schedules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_schedules);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the list reference and keeps the managed list reachable until after the
				// call.
				JNIEnv.DeleteLocalRef (native_schedules);
				GC.KeepAlive (schedules);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			// Caches the delegate for the List-taking schedule callback.
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_);
			return cb_schedule_Ljava_util_List_;
		}

		/// <summary>
		/// Serves a managed override of Schedule(IList). The Java list is converted through
		/// JavaList without taking ownership.
		/// </summary>
		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedules)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule?>? __do_schedules = JavaList<global::ElnoNix.Automation.Schedule?>.FromJniHandle (native_schedules, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (__do_schedules));
		}

		/// <summary>
		/// Delegate cache for setPaused, which takes a single boolean.
		/// </summary>
		static Delegate cb_setPaused_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='setPaused' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPaused", "(Z)V", "GetSetPaused_ZHandler")]
		public virtual unsafe void SetPaused (bool isPaused)
		{
			// In the signature, Z is the JNI code for a Java boolean and V marks the void return.
			const string __id = "setPaused.(Z)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool travels as a primitive value in the argument slot. No reference is
				// created, so the finally has nothing to release.
				__args [0] = new JniArgumentValue (isPaused);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetSetPaused_ZHandler ()
		{
			// The Action passes isPaused as a bool directly, with no handle conversion.
			if (cb_setPaused_Z == null)
				cb_setPaused_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPaused_Z);
			return cb_setPaused_Z;
		}

		/// <summary>
		/// Java calls this for a managed override of SetPaused. Only the instance needs resolving;
		/// the flag arrives as a value.
		/// </summary>
		static void n_SetPaused_Z (IntPtr jnienv, IntPtr native__this, bool isPaused)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPaused (isPaused);
		}

		/// <summary>
		/// Delegate cache for setScheduleListener, whose parameter type is the nested Java
		/// interface ScheduleListener.
		/// </summary>
		static Delegate cb_setScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='setScheduleListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.AutomationEngine.ScheduleListener']]"
		[Register ("setScheduleListener", "(Lcom/elnonix/automation/AutomationEngine$ScheduleListener;)V", "GetSetScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_Handler")]
		public virtual unsafe void SetScheduleListener (global::ElnoNix.Automation.AutomationEngine.IScheduleListener? scheduleListener)
		{
			// Key for setScheduleListener. The $ in the class name marks ScheduleListener as
			// nested inside AutomationEngine.
			const string __id = "setScheduleListener.(Lcom/elnonix/automation/AutomationEngine$ScheduleListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java.Lang.Object, such as IScheduleListenerImplementor or
				// IScheduleListenerInvoker, because the cast otherwise throws
				// InvalidCastException. A null listener is sent as a Java null; the events below
				// pass null this way when their last handler is removed.
				__args [0] = new JniArgumentValue (scheduleListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) scheduleListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper reachable while Java reads its handle.
				GC.KeepAlive (scheduleListener);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetSetScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_Handler ()
		{
			// Caches the delegate for the setScheduleListener callback.
			if (cb_setScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_ == null)
				cb_setScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_);
			return cb_setScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_;
		}

		/// <summary>
		/// Serves a managed override of SetScheduleListener. For a Java listener with no managed
		/// peer, GetObject returns an IScheduleListenerInvoker, as the interface's Register
		/// attribute names it.
		/// </summary>
		static void n_SetScheduleListener_Lcom_elnonix_automation_AutomationEngine_ScheduleListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleListener)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Automation.AutomationEngine.IScheduleListener? __do_scheduleListener = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine.IScheduleListener> (native_scheduleListener, JniHandleOwnership.DoNotTransfer);
			__this.SetScheduleListener (__do_scheduleListener);
		}

		/// <summary>
		/// Delegate cache for start, which takes an AutomationDriver.
		/// </summary>
		static Delegate cb_start_Lcom_elnonix_automation_AutomationDriver_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='start' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.AutomationDriver']]"
		[Register ("start", "(Lcom/elnonix/automation/AutomationDriver;)V", "GetStart_Lcom_elnonix_automation_AutomationDriver_Handler")]
		public virtual unsafe void Start (global::ElnoNix.Automation.IAutomationDriver? driver)
		{
			// Key for start. AutomationDriver is a Java type and is seen here as
			// IAutomationDriver.
			const string __id = "start.(Lcom/elnonix/automation/AutomationDriver;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// driver must be backed by a Java.Lang.Object, or the cast throws
				// InvalidCastException. A null driver is passed as a Java null.
				__args [0] = new JniArgumentValue (driver == null ? IntPtr.Zero : ((global::Java.Lang.Object) driver).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the driver wrapper reachable until Java returns from start.
				GC.KeepAlive (driver);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetStart_Lcom_elnonix_automation_AutomationDriver_Handler ()
		{
			// Caches the delegate for the start callback.
			if (cb_start_Lcom_elnonix_automation_AutomationDriver_ == null)
				cb_start_Lcom_elnonix_automation_AutomationDriver_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Start_Lcom_elnonix_automation_AutomationDriver_);
			return cb_start_Lcom_elnonix_automation_AutomationDriver_;
		}

		/// <summary>
		/// Serves a managed override of Start. The driver handle is converted to IAutomationDriver
		/// without taking ownership.
		/// </summary>
		static void n_Start_Lcom_elnonix_automation_AutomationDriver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_driver)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Automation.IAutomationDriver? __do_driver = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriver> (native_driver, JniHandleOwnership.DoNotTransfer);
			__this.Start (__do_driver);
		}

		/// <summary>
		/// Delegate cache for stop, which takes no arguments.
		/// </summary>
		static Delegate cb_stop;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='AutomationEngine']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "GetStopHandler")]
		public virtual unsafe void Stop ()
		{
			// Key for stop: no parameters and no return value.
			const string __id = "stop.()V";
			
			try {
				// No arguments are passed. Any Java exception from stop is rethrown here as a
				// managed exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		static Delegate GetStopHandler ()
		{
			// Caches the delegate for the stop callback.
			if (cb_stop == null)
				cb_stop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Stop);
			return cb_stop;
		}

		/// <summary>
		/// Lets Java reach a managed override of Stop.
		/// </summary>
		static void n_Stop (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.AutomationEngine __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Stop ();
		}

		/// <summary>
		/// Weak reference to the single IScheduleListenerImplementor that all four events share.
		/// Being weak, it does not by itself keep the implementor alive; EventHelper fills it on
		/// the first add and resets it after the last remove.
		/// </summary>
		WeakReference? weak_implementor_SetScheduleListener;

		/// <summary>
		/// Raised when the Java engine calls onNewSchedule on the installed listener. Its sender is
		/// this engine.
		/// </summary>
		public event EventHandler<global::ElnoNix.Automation.AutomationEngine.NewScheduleEventArgs> NewSchedule {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			add {
				// On add, EventHelper reuses the implementor if the weak reference still holds
				// one. Otherwise it creates one with __CreateIScheduleListenerImplementor,
				// installs it with SetScheduleListener and stores it. The last lambda then appends
				// value to OnNewScheduleHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor> (
						ref weak_implementor_SetScheduleListener,
						__CreateIScheduleListenerImplementor,
						SetScheduleListener,
						__h => __h.OnNewScheduleHandler += value);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			remove {
				// On remove, the lambda detaches value. If __IsEmpty then reports that no event
				// has any handler left, SetScheduleListener(null) runs and the weak reference is
				// reset. If no implementor is held, removal does nothing.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor>(
						ref weak_implementor_SetScheduleListener,
						global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor.__IsEmpty,
						__v => SetScheduleListener (null),
						__h => __h.OnNewScheduleHandler -= value);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		public event EventHandler<global::ElnoNix.Automation.AutomationEngine.ScheduleCancelledEventArgs> ScheduleCancelled {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			add {
				// Adds value to OnScheduleCancelledHandler on the shared implementor, creating and
				// installing the implementor first if none is alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor> (
						ref weak_implementor_SetScheduleListener,
						__CreateIScheduleListenerImplementor,
						SetScheduleListener,
						__h => __h.OnScheduleCancelledHandler += value);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			remove {
				// Detaches value. The Java listener is cleared only when the other three events
				// also have no handlers.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor>(
						ref weak_implementor_SetScheduleListener,
						global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor.__IsEmpty,
						__v => SetScheduleListener (null),
						__h => __h.OnScheduleCancelledHandler -= value);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		public event EventHandler<global::ElnoNix.Automation.AutomationEngine.ScheduleExpiredEventArgs> ScheduleExpired {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			add {
				// Adds to OnScheduleExpiredHandler, creating the shared implementor only if the
				// weak reference holds none.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor> (
						ref weak_implementor_SetScheduleListener,
						__CreateIScheduleListenerImplementor,
						SetScheduleListener,
						__h => __h.OnScheduleExpiredHandler += value);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			remove {
				// Removes from OnScheduleExpiredHandler. If every handler field is then null, the
				// listener is unset on the Java side.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor>(
						ref weak_implementor_SetScheduleListener,
						global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor.__IsEmpty,
						__v => SetScheduleListener (null),
						__h => __h.OnScheduleExpiredHandler -= value);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
		public event EventHandler<global::ElnoNix.Automation.AutomationEngine.ScheduleLimitReachedEventArgs> ScheduleLimitReached {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			add {
				// Adds to OnScheduleLimitReachedHandler on the shared implementor.
				global::Java.Interop.EventHelper.AddEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor> (
						ref weak_implementor_SetScheduleListener,
						__CreateIScheduleListenerImplementor,
						SetScheduleListener,
						__h => __h.OnScheduleLimitReachedHandler += value);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2072:UnrecognizedReflectionPattern", Justification = "Conditionally added to Application.ctor if you derive from this type.")]
			remove {
				// Removes from OnScheduleLimitReachedHandler. The same emptiness check decides
				// whether to call SetScheduleListener(null).
				global::Java.Interop.EventHelper.RemoveEventHandler<global::ElnoNix.Automation.AutomationEngine.IScheduleListener, global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor>(
						ref weak_implementor_SetScheduleListener,
						global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor.__IsEmpty,
						__v => SetScheduleListener (null),
						__h => __h.OnScheduleLimitReachedHandler -= value);
			}
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It passes this, so every event raised by the
		/// implementor reports this engine as sender.
		/// </summary>
		global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor __CreateIScheduleListenerImplementor ()
		{
			return new global::ElnoNix.Automation.AutomationEngine.IScheduleListenerImplementor (this);
		}
		
		/// <summary>
		/// Static member table for com/elnonix/automation/AutomationEngine. Every JNI call above,
		/// class_ref, ThresholdClass and ThresholdType read from it, and it caches method IDs under
		/// the __id keys.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationEngine", typeof (AutomationEngine));

		// The following are EventArgs from: com.elnonix.automation.AutomationEngine.ScheduleListener
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "This is hand-written.")]
		public class NewScheduleEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the Schedule reported by onNewSchedule. The implementor creates a new
			/// instance for each callback.
			/// </summary>
			public NewScheduleEventArgs (global::ElnoNix.Automation.Schedule schedule)
			{
				this.schedule = schedule;
			}

			/// <summary>
			/// Set only by the constructor, so the args object is read-only afterwards.
			/// </summary>
			global::ElnoNix.Automation.Schedule schedule;
			/// <summary>
			/// Schedule passed to the Java callback. It is null when Java passed null.
			/// </summary>
			public global::ElnoNix.Automation.Schedule Schedule {
				get { return schedule; }
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "This is hand-written.")]
		public class ScheduleCancelledEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the Schedule reported by onScheduleCancelled. A new instance is made for each
			/// callback.
			/// </summary>
			public ScheduleCancelledEventArgs (global::ElnoNix.Automation.Schedule schedule)
			{
				this.schedule = schedule;
			}

			/// <summary>
			/// Set only in the constructor.
			/// </summary>
			global::ElnoNix.Automation.Schedule schedule;
			public global::ElnoNix.Automation.Schedule Schedule {
				get { return schedule; }
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "This is hand-written.")]
		public class ScheduleExpiredEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the Schedule reported by onScheduleExpired.
			/// </summary>
			public ScheduleExpiredEventArgs (global::ElnoNix.Automation.Schedule schedule)
			{
				this.schedule = schedule;
			}

			/// <summary>
			/// Set only in the constructor; the property below only reads it.
			/// </summary>
			global::ElnoNix.Automation.Schedule schedule;
			public global::ElnoNix.Automation.Schedule Schedule {
				get { return schedule; }
			}
		}
		
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Naming", "CA1711:IdentifiersShouldNotHaveIncorrectSuffix", Justification = "This is hand-written.")]
		public class ScheduleLimitReachedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores the Schedule reported by onScheduleLimitReached.
			/// </summary>
			public ScheduleLimitReachedEventArgs (global::ElnoNix.Automation.Schedule schedule)
			{
				this.schedule = schedule;
			}

			/// <summary>
			/// Set only in the constructor; the Schedule property exposes it.
			/// </summary>
			global::ElnoNix.Automation.Schedule schedule;
			public global::ElnoNix.Automation.Schedule Schedule {
				get { return schedule; }
			}
		}
		
		/// <summary>
		/// Wraps a Java object that implements ScheduleListener but has no managed peer, so managed
		/// code can call its four methods. GetObject chooses this class when it converts such a
		/// handle to IScheduleListener.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/automation/AutomationEngine$ScheduleListener", DoNotGenerateAcw=true)]
		internal class IScheduleListenerInvoker : global::Java.Lang.Object, IScheduleListener {

			/// <summary>
			/// Class handle of the ScheduleListener interface, used by Validate for the instance
			/// check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Global reference to the concrete Java class of the wrapped object. It is made in the
			/// constructor, deleted in Dispose, and the method IDs below are resolved against it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Converts a handle to IScheduleListener, reusing an existing managed peer when there
			/// is one.
			/// </summary>
			public static IScheduleListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IScheduleListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor takes the handle. It throws InvalidCastException
			/// naming both classes when the object does not implement ScheduleListener, so a wrong
			/// handle fails at construction and not at the first call.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationEngine.ScheduleListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class global reference once and zeros the field, so a second Dispose
			/// skips it. The base disposal runs last.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Unlike AutomationEngine, ThresholdClass here is the wrapped object's concrete
				// class, not the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Managed type registered for the interface member table, which is
				// IScheduleListenerInvoker.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Validate runs as the base constructor argument. GetObjectClass then returns a local
			/// reference to the object's class, which is promoted to a global reference because it
			/// must outlive this call, and the local reference is deleted.
			/// </summary>
			public IScheduleListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Callback delegate cache for onNewSchedule. Nullable because it stays unset until the
			/// handler getter first runs.
			/// </summary>
			static Delegate? cb_onNewSchedule_Lcom_elnonix_automation_Schedule_;

#pragma warning disable 0169
			/// <summary>
			/// Supplies the native callback named in the OnNewSchedule Register attribute. It is
			/// used when a managed type implementing IScheduleListener is exposed to Java.
			/// </summary>
			static Delegate GetOnNewSchedule_Lcom_elnonix_automation_Schedule_Handler ()
			{
				if (cb_onNewSchedule_Lcom_elnonix_automation_Schedule_ == null)
					cb_onNewSchedule_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnNewSchedule_Lcom_elnonix_automation_Schedule_);
				return cb_onNewSchedule_Lcom_elnonix_automation_Schedule_;
			}

			/// <summary>
			/// Java calls this on an object whose listener implementation is managed. It finds that
			/// IScheduleListener and the Schedule wrapper, both with DoNotTransfer, and forwards
			/// the call; for IScheduleListenerImplementor this is how a Java callback reaches the
			/// event handlers.
			/// </summary>
			static void n_OnNewSchedule_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
			{
				global::ElnoNix.Automation.AutomationEngine.IScheduleListener? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine.IScheduleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Automation.Schedule? __do_schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
				__this.OnNewSchedule (__do_schedule);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onNewSchedule, looked up on the first call and then kept per instance.
			/// IntPtr.Zero means it has not been resolved yet.
			/// </summary>
			IntPtr id_onNewSchedule_Lcom_elnonix_automation_Schedule_;
			public unsafe void OnNewSchedule (global::ElnoNix.Automation.Schedule? schedule)
			{
				// Resolves the ID against class_ref, the wrapped object's own class, the first
				// time this method runs.
				if (id_onNewSchedule_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
					id_onNewSchedule_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onNewSchedule", "(Lcom/elnonix/automation/Schedule;)V");
				// JValue slots on the stack, which is the argument form JNIEnv.CallVoidMethod
				// takes.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				// Calls onNewSchedule virtually on the wrapped Java object. A null schedule is
				// passed as a Java null.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onNewSchedule_Lcom_elnonix_automation_Schedule_, __args);
			}

			/// <summary>
			/// Callback delegate cache for onScheduleCancelled.
			/// </summary>
			static Delegate? cb_onScheduleCancelled_Lcom_elnonix_automation_Schedule_;

#pragma warning disable 0169
			/// <summary>
			/// Supplies the native callback named in the OnScheduleCancelled Register attribute.
			/// </summary>
			static Delegate GetOnScheduleCancelled_Lcom_elnonix_automation_Schedule_Handler ()
			{
				if (cb_onScheduleCancelled_Lcom_elnonix_automation_Schedule_ == null)
					cb_onScheduleCancelled_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScheduleCancelled_Lcom_elnonix_automation_Schedule_);
				return cb_onScheduleCancelled_Lcom_elnonix_automation_Schedule_;
			}

			/// <summary>
			/// Forwards a Java onScheduleCancelled call to the managed implementation, wrapping the
			/// Schedule without taking its reference.
			/// </summary>
			static void n_OnScheduleCancelled_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
			{
				global::ElnoNix.Automation.AutomationEngine.IScheduleListener? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine.IScheduleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Automation.Schedule? __do_schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
				__this.OnScheduleCancelled (__do_schedule);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onScheduleCancelled method ID, resolved on first use.
			/// </summary>
			IntPtr id_onScheduleCancelled_Lcom_elnonix_automation_Schedule_;
			public unsafe void OnScheduleCancelled (global::ElnoNix.Automation.Schedule? schedule)
			{
				// Looks up onScheduleCancelled on the wrapped object's class only when the cache
				// is still zero.
				if (id_onScheduleCancelled_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
					id_onScheduleCancelled_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onScheduleCancelled", "(Lcom/elnonix/automation/Schedule;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				// Invokes onScheduleCancelled on the wrapped Java listener with the single
				// Schedule argument.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScheduleCancelled_Lcom_elnonix_automation_Schedule_, __args);
			}

			/// <summary>
			/// Callback delegate cache for onScheduleExpired.
			/// </summary>
			static Delegate? cb_onScheduleExpired_Lcom_elnonix_automation_Schedule_;

#pragma warning disable 0169
			/// <summary>
			/// Supplies the native callback named in the OnScheduleExpired Register attribute.
			/// </summary>
			static Delegate GetOnScheduleExpired_Lcom_elnonix_automation_Schedule_Handler ()
			{
				if (cb_onScheduleExpired_Lcom_elnonix_automation_Schedule_ == null)
					cb_onScheduleExpired_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScheduleExpired_Lcom_elnonix_automation_Schedule_);
				return cb_onScheduleExpired_Lcom_elnonix_automation_Schedule_;
			}

			/// <summary>
			/// Forwards a Java onScheduleExpired call to the managed IScheduleListener.
			/// </summary>
			static void n_OnScheduleExpired_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
			{
				global::ElnoNix.Automation.AutomationEngine.IScheduleListener? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine.IScheduleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Automation.Schedule? __do_schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
				__this.OnScheduleExpired (__do_schedule);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onScheduleExpired method ID.
			/// </summary>
			IntPtr id_onScheduleExpired_Lcom_elnonix_automation_Schedule_;
			public unsafe void OnScheduleExpired (global::ElnoNix.Automation.Schedule? schedule)
			{
				// Resolves the onScheduleExpired ID once per invoker.
				if (id_onScheduleExpired_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
					id_onScheduleExpired_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onScheduleExpired", "(Lcom/elnonix/automation/Schedule;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				// Calls onScheduleExpired on the Java listener with the schedule handle or a null
				// handle.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScheduleExpired_Lcom_elnonix_automation_Schedule_, __args);
			}

			/// <summary>
			/// Callback delegate cache for onScheduleLimitReached.
			/// </summary>
			static Delegate? cb_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_;

#pragma warning disable 0169
			/// <summary>
			/// Supplies the native callback named in the OnScheduleLimitReached Register attribute.
			/// </summary>
			static Delegate GetOnScheduleLimitReached_Lcom_elnonix_automation_Schedule_Handler ()
			{
				if (cb_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_ == null)
					cb_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnScheduleLimitReached_Lcom_elnonix_automation_Schedule_);
				return cb_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_;
			}

			/// <summary>
			/// Forwards a Java onScheduleLimitReached call to the managed IScheduleListener.
			/// </summary>
			static void n_OnScheduleLimitReached_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
			{
				global::ElnoNix.Automation.AutomationEngine.IScheduleListener? __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.AutomationEngine.IScheduleListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::ElnoNix.Automation.Schedule? __do_schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
				__this.OnScheduleLimitReached (__do_schedule);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache for the onScheduleLimitReached method ID.
			/// </summary>
			IntPtr id_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_;
			public unsafe void OnScheduleLimitReached (global::ElnoNix.Automation.Schedule? schedule)
			{
				// Resolves the onScheduleLimitReached ID on first use.
				if (id_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_ == IntPtr.Zero)
					id_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_ = JNIEnv.GetMethodID (class_ref, "onScheduleLimitReached", "(Lcom/elnonix/automation/Schedule;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (schedule == null ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				// Calls onScheduleLimitReached on the Java listener.
				JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onScheduleLimitReached_Lcom_elnonix_automation_Schedule_, __args);
			}

			/// <summary>
			/// Member table for the ScheduleListener interface, read by java_class_ref and
			/// JniPeerMembers.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationEngine$ScheduleListener", typeof (IScheduleListenerInvoker));
		}
		
		/// <summary>
		/// Managed listener that Java can call. Its Java peer belongs to the class named in the
		/// attribute, and each of its four callbacks raises the matching handler field with sender.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/elnonix/automation/AutomationEngine_ScheduleListenerImplementor")]
		internal sealed class IScheduleListenerImplementor : global::Java.Lang.Object, IScheduleListener {
			
			/// <summary>
			/// The object reported as sender. When created by __CreateIScheduleListenerImplementor,
			/// it is the AutomationEngine.
			/// </summary>
			object sender;
			
			/// <summary>
			/// Creates the Java peer in two steps around the base constructor. StartCreateInstance
			/// produces the instance whose local reference the base adopts, and
			/// FinishCreateInstance runs its no-argument constructor.
			/// </summary>
			public IScheduleListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/elnonix/automation/AutomationEngine_ScheduleListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
#pragma warning disable 0169
			/// <summary>
			/// Copies the delegate into a local first, so a handler removed on another thread
			/// between the null test and the call cannot cause a null dereference. It then raises
			/// the event with sender and a new args object.
			/// </summary>
			public void OnNewSchedule (global::ElnoNix.Automation.Schedule? schedule)
			{
				var h = OnNewScheduleHandler;
				if (h != null)
					h (sender, new global::ElnoNix.Automation.AutomationEngine.NewScheduleEventArgs (schedule));
			}
			
			/// <summary>
			/// Same copy-then-test pattern for the cancelled callback.
			/// </summary>
			public void OnScheduleCancelled (global::ElnoNix.Automation.Schedule? schedule)
			{
				var h = OnScheduleCancelledHandler;
				if (h != null)
					h (sender, new global::ElnoNix.Automation.AutomationEngine.ScheduleCancelledEventArgs (schedule));
			}
			
			/// <summary>
			/// Same copy-then-test pattern for the expired callback.
			/// </summary>
			public void OnScheduleExpired (global::ElnoNix.Automation.Schedule? schedule)
			{
				var h = OnScheduleExpiredHandler;
				if (h != null)
					h (sender, new global::ElnoNix.Automation.AutomationEngine.ScheduleExpiredEventArgs (schedule));
			}
			
			/// <summary>
			/// Same copy-then-test pattern for the limit-reached callback.
			/// </summary>
			public void OnScheduleLimitReached (global::ElnoNix.Automation.Schedule? schedule)
			{
				var h = OnScheduleLimitReachedHandler;
				if (h != null)
					h (sender, new global::ElnoNix.Automation.AutomationEngine.ScheduleLimitReachedEventArgs (schedule));
			}
#pragma warning restore 0169
			
			/// <summary>
			/// Public delegate fields that the engine's events add to and remove from. All four
			/// start null, and a null field means its callback is ignored.
			/// </summary>
			public global::System.EventHandler<global::ElnoNix.Automation.AutomationEngine.NewScheduleEventArgs> OnNewScheduleHandler;
			public global::System.EventHandler<global::ElnoNix.Automation.AutomationEngine.ScheduleCancelledEventArgs> OnScheduleCancelledHandler;
			public global::System.EventHandler<global::ElnoNix.Automation.AutomationEngine.ScheduleExpiredEventArgs> OnScheduleExpiredHandler;
			public global::System.EventHandler<global::ElnoNix.Automation.AutomationEngine.ScheduleLimitReachedEventArgs> OnScheduleLimitReachedHandler;
			
			/// <summary>
			/// Returns true when none of the four events has a handler. RemoveEventHandler uses it
			/// to decide when to call SetScheduleListener(null).
			/// </summary>
			internal static bool __IsEmpty (IScheduleListenerImplementor value)
			{
				return value.OnNewScheduleHandler == null && value.OnScheduleCancelledHandler == null && value.OnScheduleExpiredHandler == null && value.OnScheduleLimitReachedHandler == null;
			}
		}

		/// <summary>
		/// Names the Java interface and the invoker type used when a Java listener without a
		/// managed peer must be wrapped.
		/// </summary>
		[Register ("com/elnonix/automation/AutomationEngine$ScheduleListener", "", "ElnoNix.Automation.AutomationEngine/IScheduleListenerInvoker")]
		public interface IScheduleListener : IJavaObject {
			
			/// <summary>
			/// Each Register attribute names the handler getter in IScheduleListenerInvoker, and
			/// the assembly holding it, that provides the native callback for a managed
			/// implementation.
			/// </summary>
			[Register ("onNewSchedule", "(Lcom/elnonix/automation/Schedule;)V", "GetOnNewSchedule_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Automation")]
			void OnNewSchedule (global::ElnoNix.Automation.Schedule? schedule);

			/// <summary>
			/// Called when Java reports a cancelled schedule. The implementor turns it into the
			/// ScheduleCancelled event.
			/// </summary>
			[Register ("onScheduleCancelled", "(Lcom/elnonix/automation/Schedule;)V", "GetOnScheduleCancelled_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Automation")]
			void OnScheduleCancelled (global::ElnoNix.Automation.Schedule? schedule);

			/// <summary>
			/// Called when Java reports an expired schedule. The implementor raises
			/// ScheduleExpired.
			/// </summary>
			[Register ("onScheduleExpired", "(Lcom/elnonix/automation/Schedule;)V", "GetOnScheduleExpired_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Automation")]
			void OnScheduleExpired (global::ElnoNix.Automation.Schedule? schedule);

			/// <summary>
			/// Called when Java reports that a schedule reached its limit. The implementor raises
			/// ScheduleLimitReached.
			/// </summary>
			[Register ("onScheduleLimitReached", "(Lcom/elnonix/automation/Schedule;)V", "GetOnScheduleLimitReached_Lcom_elnonix_automation_Schedule_Handler:ElnoNix.Automation.AutomationEngine/IScheduleListenerInvoker, PelroFen.Android.Automation")]
			void OnScheduleLimitReached (global::ElnoNix.Automation.Schedule? schedule);

		}
	}
}
