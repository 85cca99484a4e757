/*
 * Exposes a Java storage object for schedules and their triggers to managed code, and lets managed
 * subclasses stand in for that Java object. Calls flow in two directions. Java reaches the
 * abstract members, and any managed overrides of the virtual ones, through the static n_
 * callbacks; each Get...Handler method wraps its callback in a delegate that is built once and
 * cached in a cb_ field. Each callback looks up the managed instance from the Java this handle,
 * converts the arguments, calls the member, and turns any result back into a local JNI reference.
 * The virtual members work the other way: they pack their arguments into a stack array and invoke
 * the Java method named by its JNI signature through the shared _members table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Storage {

	/// <summary>
	/// The Java class at this path already exists on the Java side, so no separate Java wrapper
	/// class is produced for this type; the path must match the one given to _members below.
	/// </summary>
	[Register ("com/elnonix/automation/storage/AutomationDao", DoNotGenerateAcw = true)]
	public abstract class AutomationDao : Java.Lang.Object {
		/// <summary>
		/// Each field caches the delegate for one Java method, named by that method and its JNI
		/// argument types. It starts null, is filled the first time its Get...Handler method runs,
		/// and is reused after that.
		/// </summary>
		static Delegate cb_getActiveExpiredSchedules;
		static Delegate cb_getScheduleCount;
		static Delegate cb_getSchedules;
		static Delegate cb_delete_Lcom_elnonix_automation_storage_FullSchedule_;
		static Delegate cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_;
		static Delegate cb_deleteSchedules_Ljava_util_Collection_;
		static Delegate cb_getActiveTriggers_I;
		static Delegate cb_getActiveTriggers_ILjava_lang_String_;
		static Delegate cb_getSchedule_Ljava_lang_String_;
		static Delegate cb_getSchedule_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getSchedules_Ljava_util_Collection_;
		static Delegate cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_;
		static Delegate cb_getSchedulesByType_Ljava_lang_String_;
		static Delegate cb_getSchedulesWithGroup_Ljava_lang_String_;
		static Delegate cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_;
		static Delegate cb_getSchedulesWithStates_arrayI;
		static Delegate cb_insert_Lcom_elnonix_automation_storage_FullSchedule_;
		static Delegate cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
		static Delegate cb_insert_Ljava_util_Collection_;
		static Delegate cb_update_Lcom_elnonix_automation_storage_FullSchedule_;
		static Delegate cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
		static Delegate cb_updateSchedules_Ljava_util_Collection_;
		static Delegate cb_updateTriggers_Ljava_util_List_;

		/// <summary>
		/// Holds the Java class path and this managed type. Every Java call made by the virtual
		/// methods and every threshold property below goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/AutomationDao", typeof (AutomationDao));

		/// <summary>
		/// Java reaches this getter through n_GetActiveExpiredSchedules, which turns the returned
		/// list into a Java List.
		/// </summary>
		public abstract IList<FullSchedule> ActiveExpiredSchedules {
			[Register ("getActiveExpiredSchedules", "()Ljava/util/List;", "GetGetActiveExpiredSchedulesHandler")]
			get;
		}

		/// <summary>
		/// Passed back to Java unchanged as a JNI int by n_GetScheduleCount, so no conversion is
		/// needed.
		/// </summary>
		public abstract int ScheduleCount {
			[Register ("getScheduleCount", "()I", "GetGetScheduleCountHandler")]
			get;
		}

		/// <summary>
		/// Bound to the Java getSchedules() that takes no arguments. The overloads that take a
		/// collection of ids are separate Java methods with their own callbacks.
		/// </summary>
		public abstract IList<FullSchedule> Schedules {
			[Register ("getSchedules", "()Ljava/util/List;", "GetGetSchedulesHandler")]
			get;
		}

		/// <summary>
		/// Only this ScheduleEntity overload is abstract. The FullSchedule overload further down is
		/// virtual and calls into Java unless a subclass overrides it.
		/// </summary>
		[Register ("delete", "(Lcom/elnonix/automation/storage/ScheduleEntity;)V", "GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler")]
		public abstract void Delete (ScheduleEntity entity);

		/// <summary>
		/// Here the type is an int, while the schedule lookups take their type as a string. Java
		/// tells the two overloads apart by their signatures "(I)" and "(ILjava/lang/String;)".
		/// </summary>
		[Register ("getActiveTriggers", "(I)Ljava/util/List;", "GetGetActiveTriggers_IHandler")]
		public abstract IList<TriggerEntity> GetActiveTriggers (int type);

		[Register ("getActiveTriggers", "(ILjava/lang/String;)Ljava/util/List;", "GetGetActiveTriggers_ILjava_lang_String_Handler")]
		public abstract IList<TriggerEntity> GetActiveTriggers (int type, string scheduleId);

		/// <summary>
		/// n_GetSchedule_Ljava_lang_String_ hands the returned object back to Java as a new local
		/// reference.
		/// </summary>
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;", "GetGetSchedule_Ljava_lang_String_Handler")]
		public abstract FullSchedule GetSchedule (string scheduleId);

		[Register ("getSchedule", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;", "GetGetSchedule_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract FullSchedule GetSchedule (string scheduleId, string type);

		/// <summary>
		/// The ids reach the implementation through JavaCollection&lt;string&gt;.FromJniHandle with
		/// DoNotTransfer, so the Java caller keeps ownership of the collection reference.
		/// </summary>
		[Register ("getSchedules", "(Ljava/util/Collection;)Ljava/util/List;", "GetGetSchedules_Ljava_util_Collection_Handler")]
		public abstract IList<FullSchedule> GetSchedules (ICollection<string> scheduleIds);

		[Register ("getSchedules", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/List;", "GetGetSchedules_Ljava_util_Collection_Ljava_lang_String_Handler")]
		public abstract IList<FullSchedule> GetSchedules (ICollection<string> scheduleIds, string type);

		[Register ("getSchedulesByType", "(Ljava/lang/String;)Ljava/util/List;", "GetGetSchedulesByType_Ljava_lang_String_Handler")]
		public abstract IList<FullSchedule> GetSchedulesByType (string type);

		[Register ("getSchedulesWithGroup", "(Ljava/lang/String;)Ljava/util/List;", "GetGetSchedulesWithGroup_Ljava_lang_String_Handler")]
		public abstract IList<FullSchedule> GetSchedulesWithGroup (string group);

		[Register ("getSchedulesWithGroup", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract IList<FullSchedule> GetSchedulesWithGroup (string group, string type);

		/// <summary>
		/// The params array maps to a Java int[]. After the call, n_GetSchedulesWithStates writes
		/// the array elements back into the Java array, so the Java caller sees any change the
		/// implementation makes to them.
		/// </summary>
		[Register ("getSchedulesWithStates", "([I)Ljava/util/List;", "GetGetSchedulesWithStates_arrayIHandler")]
		public abstract IList<FullSchedule> GetSchedulesWithStates (params int[] executionStates);

		/// <summary>
		/// The schedule and its trigger list arrive as two separate arguments. The one-argument
		/// Insert overloads below are virtual and call into Java instead.
		/// </summary>
		[Register ("insert", "(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V", "GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler")]
		public abstract void Insert (ScheduleEntity entity, IList<TriggerEntity> entities);

		[Register ("update", "(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V", "GetUpdate_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler")]
		public abstract void Update (ScheduleEntity entity, IList<TriggerEntity> entities);

		/// <summary>
		/// Reached from Java only through n_UpdateTriggers_Ljava_util_List_. No managed-to-Java
		/// call exists for this method.
		/// </summary>
		[Register ("updateTriggers", "(Ljava/util/List;)V", "GetUpdateTriggers_Ljava_util_List_Handler")]
		public abstract void UpdateTriggers (IList<TriggerEntity> entities);

		/// <summary>
		/// Raw handle of the Java class, read from _members on each access rather than stored here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime this class's member table, which the virtual methods below use to look
		/// up and invoke Java methods.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this peer type is bound to, taken from the same _members
		/// table.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is AutomationDao itself and not
		/// the runtime type of a subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer value decides whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected AutomationDao (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe AutomationDao () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound to this instance at this point, the constructor stops
			// here so that it does not create a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for GetType(), which is the actual
			// runtime type, using the no-argument signature "()V". SetHandle then takes ownership
			// of the returned local reference, and FinishCreateInstance runs the Java constructor.
			// The handle must be set before that last step, because the call works on this bound
			// instance.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate GetGetActiveExpiredSchedulesHandler ()
		{
			// The delegate is built only when the field is still null. Later requests return the
			// cached one, so a single delegate object serves all calls to
			// getActiveExpiredSchedules.
			if (cb_getActiveExpiredSchedules == null)
				cb_getActiveExpiredSchedules = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetActiveExpiredSchedules));
			return cb_getActiveExpiredSchedules;
		}

		static IntPtr n_GetActiveExpiredSchedules (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed object behind the Java this with DoNotTransfer, reads the abstract
			// property, and converts the list into a local reference that Java receives as the
			// return value.
			return JavaList<FullSchedule>.ToLocalJniHandle (Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ActiveExpiredSchedules);
		}

		static Delegate GetGetScheduleCountHandler ()
		{
			if (cb_getScheduleCount == null)
				cb_getScheduleCount = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_I (n_GetScheduleCount));
			return cb_getScheduleCount;
		}

		static int n_GetScheduleCount (IntPtr jnienv, IntPtr native__this)
		{
			// The int result needs no conversion. An exception from the property surfaces wherever
			// the JNI wrapper in CreateDelegate routes it.
			return Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ScheduleCount;
		}

		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSchedules));
			return cb_getSchedules;
		}

		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_GetActiveExpiredSchedules, but reads Schedules.
			return JavaList<FullSchedule>.ToLocalJniHandle (Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Schedules);
		}

		static Delegate GetDelete_Lcom_elnonix_automation_storage_FullSchedule_Handler ()
		{
			if (cb_delete_Lcom_elnonix_automation_storage_FullSchedule_ == null)
				cb_delete_Lcom_elnonix_automation_storage_FullSchedule_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Delete_Lcom_elnonix_automation_storage_FullSchedule_));
			return cb_delete_Lcom_elnonix_automation_storage_FullSchedule_;
		}

		/// <summary>
		/// Runs when Java calls delete(FullSchedule) on an object whose managed subclass overrides
		/// Delete(FullSchedule), so that the override is reached.
		/// </summary>
		static void n_Delete_Lcom_elnonix_automation_storage_FullSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The entry is wrapped without taking ownership, because the reference still belongs
			// to the Java caller.
			var entry = Java.Lang.Object.GetObject<FullSchedule> (native_entry, JniHandleOwnership.DoNotTransfer);
			dao.Delete (entry);
		}

		[Register ("delete", "(Lcom/elnonix/automation/storage/FullSchedule;)V", "GetDelete_Lcom_elnonix_automation_storage_FullSchedule_Handler")]
		public virtual unsafe void Delete (FullSchedule entry)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null entry is sent to Java as a null reference (IntPtr.Zero). No check is made
				// on the managed side.
				args [0] = new JniArgumentValue (entry == null ? IntPtr.Zero : entry.Handle);
				// When this is a managed subclass rather than AutomationDao itself, the runtime
				// makes a non-virtual call to the Java method declared on this class. That lets a
				// base call from an override reach the Java code instead of coming back through
				// the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("delete.(Lcom/elnonix/automation/storage/FullSchedule;)V", this, args);
			} finally {
				// Keeps entry reachable until the Java call returns, because only its raw handle
				// went into args.
				GC.KeepAlive (entry);
			}
		}

		static Delegate GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler ()
		{
			if (cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_ == null)
				cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Delete_Lcom_elnonix_automation_storage_ScheduleEntity_));
			return cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_;
		}

		static void n_Delete_Lcom_elnonix_automation_storage_ScheduleEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routed to the abstract Delete(ScheduleEntity) overload. C# picks it by the static
			// type ScheduleEntity.
			var entity = Java.Lang.Object.GetObject<ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			dao.Delete (entity);
		}

		static Delegate GetDeleteSchedules_Ljava_util_Collection_Handler ()
		{
			if (cb_deleteSchedules_Ljava_util_Collection_ == null)
				cb_deleteSchedules_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_DeleteSchedules_Ljava_util_Collection_));
			return cb_deleteSchedules_Ljava_util_Collection_;
		}

		static void n_DeleteSchedules_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java collection is wrapped as an ICollection<FullSchedule> for the virtual
			// DeleteSchedules, which runs a managed override if there is one.
			var entries = JavaCollection<FullSchedule>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer);
			dao.DeleteSchedules (entries);
		}

		[Register ("deleteSchedules", "(Ljava/util/Collection;)V", "GetDeleteSchedules_Ljava_util_Collection_Handler")]
		public virtual unsafe void DeleteSchedules (ICollection<FullSchedule> entries)
		{
			// Converts entries into a new local reference to a Java collection. The finally block
			// deletes that reference and keeps entries alive even when the Java call throws.
			IntPtr native_entries = JavaCollection<FullSchedule>.ToLocalJniHandle (entries);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_entries);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteSchedules.(Ljava/util/Collection;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_entries);
				GC.KeepAlive (entries);
			}
		}

		static Delegate GetGetActiveTriggers_IHandler ()
		{
			if (cb_getActiveTriggers_I == null)
				cb_getActiveTriggers_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_GetActiveTriggers_I));
			return cb_getActiveTriggers_I;
		}

		static IntPtr n_GetActiveTriggers_I (IntPtr jnienv, IntPtr native__this, int type)
		{
			// The int type is passed straight through. Only the returned list is converted.
			return JavaList<TriggerEntity>.ToLocalJniHandle (Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetActiveTriggers (type));
		}

		static Delegate GetGetActiveTriggers_ILjava_lang_String_Handler ()
		{
			if (cb_getActiveTriggers_ILjava_lang_String_ == null)
				cb_getActiveTriggers_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPIL_L (n_GetActiveTriggers_ILjava_lang_String_));
			return cb_getActiveTriggers_ILjava_lang_String_;
		}

		static IntPtr n_GetActiveTriggers_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_scheduleId)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The id string is read with DoNotTransfer, so the Java string reference stays with
			// the caller.
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JavaList<TriggerEntity>.ToLocalJniHandle (dao.GetActiveTriggers (type, scheduleId));
		}

		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedule_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchedule_Ljava_lang_String_));
			return cb_getSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.ToLocalJniHandle returns a fresh local reference to the schedule's Java
			// object. Like every local reference returned from a native method, it is released
			// once the call returns to Java.
			return JNIEnv.ToLocalJniHandle (dao.GetSchedule (scheduleId));
		}

		static Delegate GetGetSchedule_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedule_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetSchedule_Ljava_lang_String_Ljava_lang_String_));
			return cb_getSchedule_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedule_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_type)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			// Both strings are read in argument order: scheduleId first, then type, matching the
			// Java signature (String, String).
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (dao.GetSchedule (scheduleId, type));
		}

		static Delegate GetGetSchedules_Ljava_util_Collection_Handler ()
		{
			if (cb_getSchedules_Ljava_util_Collection_ == null)
				cb_getSchedules_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchedules_Ljava_util_Collection_));
			return cb_getSchedules_Ljava_util_Collection_;
		}

		static IntPtr n_GetSchedules_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleIds)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same ownership rule as the strings: the collection wrapper does not take over the
			// Java reference.
			var scheduleIds = JavaCollection<string>.FromJniHandle (native_scheduleIds, JniHandleOwnership.DoNotTransfer);
			return JavaList<FullSchedule>.ToLocalJniHandle (dao.GetSchedules (scheduleIds));
		}

		static Delegate GetGetSchedules_Ljava_util_Collection_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_ == null)
				cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetSchedules_Ljava_util_Collection_Ljava_lang_String_));
			return cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedules_Ljava_util_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleIds, IntPtr native_type)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleIds = JavaCollection<string>.FromJniHandle (native_scheduleIds, JniHandleOwnership.DoNotTransfer);
			// The type string is converted separately from the id collection, and both are passed
			// to the two-argument abstract overload.
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JavaList<FullSchedule>.ToLocalJniHandle (dao.GetSchedules (scheduleIds, type));
		}

		static Delegate GetGetSchedulesByType_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedulesByType_Ljava_lang_String_ == null)
				cb_getSchedulesByType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchedulesByType_Ljava_lang_String_));
			return cb_getSchedulesByType_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedulesByType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the type string and returns the matching list as a Java List local
			// reference.
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JavaList<FullSchedule>.ToLocalJniHandle (dao.GetSchedulesByType (type));
		}

		static Delegate GetGetSchedulesWithGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedulesWithGroup_Ljava_lang_String_ == null)
				cb_getSchedulesWithGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchedulesWithGroup_Ljava_lang_String_));
			return cb_getSchedulesWithGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedulesWithGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// One-argument group lookup. The group string is converted and passed straight to the
			// abstract member.
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JavaList<FullSchedule>.ToLocalJniHandle (dao.GetSchedulesWithGroup (group));
		}

		static Delegate GetGetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_));
			return cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_type)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			// The group comes first and the type second, matching the Java signature (String,
			// String).
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JavaList<FullSchedule>.ToLocalJniHandle (dao.GetSchedulesWithGroup (group, type));
		}

		static Delegate GetGetSchedulesWithStates_arrayIHandler ()
		{
			if (cb_getSchedulesWithStates_arrayI == null)
				cb_getSchedulesWithStates_arrayI = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetSchedulesWithStates_arrayI));
			return cb_getSchedulesWithStates_arrayI;
		}

		static IntPtr n_GetSchedulesWithStates_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_executionStates)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetArray builds a managed int[] from the Java array, so the implementation
			// works on that managed array and not on the Java array itself.
			var executionStates = (int[]) JNIEnv.GetArray (native_executionStates, JniHandleOwnership.DoNotTransfer, typeof (int));
			IntPtr result = JavaList<FullSchedule>.ToLocalJniHandle (dao.GetSchedulesWithStates (executionStates));
			// The copy back runs only for a non-null array, after the result list has been
			// converted. For example, if Java passes {0, 1} and the implementation sets element 0
			// to 2, the Java array holds {2, 1} after the call.
			if (executionStates != null)
				JNIEnv.CopyArray (executionStates, native_executionStates);
			return result;
		}

		static Delegate GetInsert_Lcom_elnonix_automation_storage_FullSchedule_Handler ()
		{
			if (cb_insert_Lcom_elnonix_automation_storage_FullSchedule_ == null)
				cb_insert_Lcom_elnonix_automation_storage_FullSchedule_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Insert_Lcom_elnonix_automation_storage_FullSchedule_));
			return cb_insert_Lcom_elnonix_automation_storage_FullSchedule_;
		}

		static void n_Insert_Lcom_elnonix_automation_storage_FullSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entry = Java.Lang.Object.GetObject<FullSchedule> (native_entry, JniHandleOwnership.DoNotTransfer);
			// Dispatched to the virtual Insert(FullSchedule), so a managed override runs when one
			// exists.
			dao.Insert (entry);
		}

		[Register ("insert", "(Lcom/elnonix/automation/storage/FullSchedule;)V", "GetInsert_Lcom_elnonix_automation_storage_FullSchedule_Handler")]
		public virtual unsafe void Insert (FullSchedule entry)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// As with Delete, a null entry becomes a null Java reference.
				args [0] = new JniArgumentValue (entry == null ? IntPtr.Zero : entry.Handle);
				// The name and signature string must match the Java method exactly, or the lookup
				// in _members fails at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insert.(Lcom/elnonix/automation/storage/FullSchedule;)V", this, args);
			} finally {
				// Keeps the entry alive until the Java side has finished with the handle.
				GC.KeepAlive (entry);
			}
		}

		static Delegate GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler ()
		{
			if (cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ == null)
				cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_));
			return cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
		}

		static void n_Insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_entities)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = Java.Lang.Object.GetObject<ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			// The trigger list is wrapped as IList<TriggerEntity> without taking ownership, then
			// passed with the entity to the abstract Insert.
			var entities = JavaList<TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			dao.Insert (entity, entities);
		}

		static Delegate GetInsert_Ljava_util_Collection_Handler ()
		{
			if (cb_insert_Ljava_util_Collection_ == null)
				cb_insert_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Insert_Ljava_util_Collection_));
			return cb_insert_Ljava_util_Collection_;
		}

		static void n_Insert_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entries = JavaCollection<FullSchedule>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer);
			// Java's insert(Collection) arrives here and goes to the virtual
			// Insert(ICollection<FullSchedule>), not to the FullSchedule overload.
			dao.Insert (entries);
		}

		[Register ("insert", "(Ljava/util/Collection;)V", "GetInsert_Ljava_util_Collection_Handler")]
		public virtual unsafe void Insert (ICollection<FullSchedule> entries)
		{
			// The collection reference is local and is created before the try block, so the
			// finally block always has a value to delete.
			IntPtr native_entries = JavaCollection<FullSchedule>.ToLocalJniHandle (entries);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_entries);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insert.(Ljava/util/Collection;)V", this, args);
			} finally {
				// Deleting the local reference right away keeps repeated calls from using up the
				// JNI local reference table.
				JNIEnv.DeleteLocalRef (native_entries);
				GC.KeepAlive (entries);
			}
		}

		static Delegate GetUpdate_Lcom_elnonix_automation_storage_FullSchedule_Handler ()
		{
			if (cb_update_Lcom_elnonix_automation_storage_FullSchedule_ == null)
				cb_update_Lcom_elnonix_automation_storage_FullSchedule_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Update_Lcom_elnonix_automation_storage_FullSchedule_));
			return cb_update_Lcom_elnonix_automation_storage_FullSchedule_;
		}

		static void n_Update_Lcom_elnonix_automation_storage_FullSchedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entry)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entry = Java.Lang.Object.GetObject<FullSchedule> (native_entry, JniHandleOwnership.DoNotTransfer);
			// Routes Java's update(FullSchedule) to the virtual Update, so an override replaces
			// the Java implementation for that call.
			dao.Update (entry);
		}

		[Register ("update", "(Lcom/elnonix/automation/storage/FullSchedule;)V", "GetUpdate_Lcom_elnonix_automation_storage_FullSchedule_Handler")]
		public virtual unsafe void Update (FullSchedule entry)
		{
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				// A null entry is passed to Java as a null reference, as in Insert and Delete.
				args [0] = new JniArgumentValue (entry == null ? IntPtr.Zero : entry.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Lcom/elnonix/automation/storage/FullSchedule;)V", this, args);
			} finally {
				// Keeps entry reachable until the Java method has returned.
				GC.KeepAlive (entry);
			}
		}

		static Delegate GetUpdate_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler ()
		{
			if (cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ == null)
				cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_));
			return cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
		}

		static void n_Update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_entities)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var entity = Java.Lang.Object.GetObject<ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without ownership and passed to the abstract two-argument
			// Update.
			var entities = JavaList<TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			dao.Update (entity, entities);
		}

		static Delegate GetUpdateSchedules_Ljava_util_Collection_Handler ()
		{
			if (cb_updateSchedules_Ljava_util_Collection_ == null)
				cb_updateSchedules_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UpdateSchedules_Ljava_util_Collection_));
			return cb_updateSchedules_Ljava_util_Collection_;
		}

		static void n_UpdateSchedules_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entries)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The collection is wrapped for the virtual UpdateSchedules, which calls back into
			// Java unless a subclass overrides it.
			var entries = JavaCollection<FullSchedule>.FromJniHandle (native_entries, JniHandleOwnership.DoNotTransfer);
			dao.UpdateSchedules (entries);
		}

		[Register ("updateSchedules", "(Ljava/util/Collection;)V", "GetUpdateSchedules_Ljava_util_Collection_Handler")]
		public virtual unsafe void UpdateSchedules (ICollection<FullSchedule> entries)
		{
			// Same pattern as DeleteSchedules: create a local collection reference, invoke the
			// Java method, then delete the reference and keep entries alive in finally.
			IntPtr native_entries = JavaCollection<FullSchedule>.ToLocalJniHandle (entries);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (native_entries);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSchedules.(Ljava/util/Collection;)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef (native_entries);
				GC.KeepAlive (entries);
			}
		}

		static Delegate GetUpdateTriggers_Ljava_util_List_Handler ()
		{
			if (cb_updateTriggers_Ljava_util_List_ == null)
				cb_updateTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_UpdateTriggers_Ljava_util_List_));
			return cb_updateTriggers_Ljava_util_List_;
		}

		static void n_UpdateTriggers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
		{
			var dao = Java.Lang.Object.GetObject<AutomationDao> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list is wrapped as IList<TriggerEntity> with DoNotTransfer and passed to
			// the abstract UpdateTriggers. Nothing is returned to Java.
			var entities = JavaList<TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
			dao.UpdateTriggers (entities);
		}
	}
}
