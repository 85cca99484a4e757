/*
 * Lets C# code and a Java storage object call each other through JNI. Each outbound member turns
 * its C# arguments into JNI values or local references, calls the Java method named by a
 * "name.signature" id in the shared _members table, converts the result back, and releases the
 * references it created. Inbound calls go the other way: the runtime gets a cached delegate from a
 * static handler getter, and the delegate's n_ method finds the C# object behind the Java this
 * pointer, converts the arguments, calls the virtual C# member and returns a fresh local
 * reference. Every member needs the instance's Java handle, which the public constructor creates
 * or the protected constructor receives.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Elnonix.Automation.Storage
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, so the Java
    /// class named here must already exist in the app; the name also has to match the one given to
    /// _members.
    /// </summary>
    [global::Android.Runtime.Register ("com/elnonix/automation/storage/AutomationDaoWrapper", DoNotGenerateAcw=true)]
    public class AutomationDaoWrapper : global::Com.Elnonix.Automation.Storage.AutomationDao {

        /// <summary>
        /// Each cb_ field caches one delegate for one Java method. It stays null until its handler
        /// getter first runs, and after that it is shared by every instance because the field is
        /// static.
        /// </summary>
        static Delegate? cb_getActiveExpiredSchedules;
        static Delegate? cb_getScheduleCount;
        static Delegate? cb_getSchedules;
        static Delegate? cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_;
        static Delegate? cb_getActiveTriggers_I;
        static Delegate? cb_getActiveTriggers_ILjava_lang_String_;
        static Delegate? cb_getSchedule_Ljava_lang_String_;
        static Delegate? cb_getSchedule_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Collection overloads follow the same rule; the field name spells the parameter list, and
        /// it must stay in step with the handler getter that fills it.
        /// </summary>
        static Delegate? cb_getSchedules_Ljava_util_Collection_;
        static Delegate? cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_;
        static Delegate? cb_getSchedulesByType_Ljava_lang_String_;
        static Delegate? cb_getSchedulesWithGroup_Ljava_lang_String_;
        static Delegate? cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// arrayI marks the int[] parameter, "[I" in the JNI signature of getSchedulesWithStates.
        /// </summary>
        static Delegate? cb_getSchedulesWithStates_arrayI;
        static Delegate? cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
        static Delegate? cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
        /// <summary>
        /// This is the last callback field; the static field at the end of the class holds the
        /// peer-member table that every member uses.
        /// </summary>
        static Delegate? cb_updateTriggers_Ljava_util_List_;
        /// <summary>
        /// Hides the base class's class_ref with `new`, so code that reads class_ref here gets this
        /// Java class rather than the parent's; the handle comes from the peer-member table, not
        /// from a separate lookup.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                // Reads the class reference held by _members; the lookup happens when the static
                // _members field is initialized.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Handing back this class's own table makes base-class code resolve method ids against
            // this Java class and not against the parent type.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // Gives the base class the JNI class handle of this type; it is the same handle that
            // class_ref returns.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            // The managed type paired with the Java class in _members. The base class compares the
            // runtime type with it to tell a C# subclass from this exact type.
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object; transfer says whether
        /// the wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected AutomationDaoWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The Register attribute ties this constructor to the Java constructor that takes one
        /// storage object and returns void ("V").
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register (".ctor", "(Lcom/elnonix/automation/storage/AutomationDao;)V", "")]
        public unsafe AutomationDaoWrapper (global::Com.Elnonix.Automation.Storage.AutomationDao? dao) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this instance, for example
            // when Java itself created it, so making a second Java object here would orphan one of
            // them.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // The try/finally keeps dao reachable for the whole JNI sequence, even if creation
            // throws.
            try {
                // One slot per parameter of the JNI signature
                // "(Lcom/elnonix/automation/storage/AutomationDao;)V"; the count must match it.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null dao becomes a null JNI reference (IntPtr.Zero). Otherwise the existing
                // handle is passed as it is, so no new reference is made and none has to be freed.
                __args [0] = new JniArgumentValue ((dao == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dao).Handle);
                // Passing this object's runtime type lets the Java object be created for a C#
                // subclass's Java type when one exists, not just for this class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/elnonix/automation/storage/AutomationDao;)V", ((object) this).GetType (), __args);
                // TransferLocalRef hands the new local reference to this object, which stores its
                // own reference for it, so the Java object outlives the current native frame.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // The second phase runs the Java constructor with the same arguments; it needs the
                // handle set just above, so these three calls must stay in this order.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/elnonix/automation/storage/AutomationDao;)V", this, __args);
            } finally {
                // Without this, the C# dao could be collected and its Java peer released while the
                // JNI call above still uses its handle.
                global::System.GC.KeepAlive (dao);
            }
        }

        /// <summary>
        /// The name of this getter is the third value in the Register attribute on
        /// ActiveExpiredSchedules, so renaming it would break the link the runtime uses to find the
        /// callback.
        /// </summary>
        static Delegate GetGetActiveExpiredSchedulesHandler ()
        {
            // Creating the delegate once and keeping it in a static field stops it from being
            // garbage collected while Java still holds the native entry point.
            if (cb_getActiveExpiredSchedules == null)
                cb_getActiveExpiredSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActiveExpiredSchedules);
            return cb_getActiveExpiredSchedules;
        }

        /// <summary>
        /// Java calls this when getActiveExpiredSchedules reaches a C# override. It reads the
        /// property, which dispatches virtually to the subclass, and turns the list into a new
        /// local reference that Java takes over as the return value.
        /// </summary>
        static IntPtr n_GetActiveExpiredSchedules (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the JNI caller owns native__this; the lookup returns
            // the existing C# object bound to that handle. The ! tells the compiler the result is
            // not null, with no runtime check.
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.ActiveExpiredSchedules);
        }

        /// <summary>
        /// Reading this property calls Java's no-argument getActiveExpiredSchedules and wraps the
        /// returned java.util.List as an IList of FullSchedule.
        /// </summary>
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> ActiveExpiredSchedules {
            [global::Android.Runtime.Register ("getActiveExpiredSchedules", "()Ljava/util/List;", "GetGetActiveExpiredSchedulesHandler")]
            get {
                // The id is the Java method name, a dot, and its JNI signature;
                // "()Ljava/util/List;" means no parameters and a List result. It must agree with
                // the Register attribute above or the method lookup fails.
                const string __id = "getActiveExpiredSchedules.()Ljava/util/List;";
                
                // A null argument pointer is enough because the signature has no parameters.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the list wrapper, which
                // then owns it and releases it, so nothing is deleted here.
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Register on ScheduleCount names this getter; it returns the same cached delegate on
        /// every call after the first.
        /// </summary>
        static Delegate GetGetScheduleCountHandler ()
        {
            if (cb_getScheduleCount == null)
                cb_getScheduleCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScheduleCount);
            return cb_getScheduleCount;
        }

        /// <summary>
        /// The int result needs no conversion: it goes back to Java as a plain JNI int, so no
        /// reference is created.
        /// </summary>
        static int n_GetScheduleCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reading the property goes through virtual dispatch, so a C# subclass's override
            // answers Java's call.
            return __this.ScheduleCount;
        }

        /// <summary>
        /// Calls Java's getScheduleCount; "()I" means no parameters and an int result.
        /// </summary>
        public override unsafe int ScheduleCount {
            [global::Android.Runtime.Register ("getScheduleCount", "()I", "GetGetScheduleCountHandler")]
            get {
                const string __id = "getScheduleCount.()I";
                
                // A primitive result comes back directly as an int, so there is no handle to take
                // over or free.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Register on Schedules names this getter; it builds the delegate on first use and then
        /// reuses it.
        /// </summary>
        static Delegate GetGetSchedulesHandler ()
        {
            if (cb_getSchedules == null)
                cb_getSchedules = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSchedules);
            return cb_getSchedules;
        }

        /// <summary>
        /// Same shape as the expired-schedules callback: it reads Schedules on the bound C# object
        /// and returns a new local reference to a Java list.
        /// </summary>
        static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.Schedules);
        }

        /// <summary>
        /// Calls Java's no-argument getSchedules and wraps the result; unlike
        /// GetSchedules(ICollection) below, it takes no id filter.
        /// </summary>
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> Schedules {
            [global::Android.Runtime.Register ("getSchedules", "()Ljava/util/List;", "GetGetSchedulesHandler")]
            get {
                const string __id = "getSchedules.()Ljava/util/List;";
                
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The wrapper takes ownership of the returned reference, as in
                // ActiveExpiredSchedules.
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// The getter named by Register on Delete; "_PPL_V" in the delegate type's name matches the
        /// one object parameter and void result of the Java method.
        /// </summary>
        static Delegate GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler ()
        {
            if (cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_ == null)
                cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Delete_Lcom_elnonix_automation_storage_ScheduleEntity_);
            return cb_delete_Lcom_elnonix_automation_storage_ScheduleEntity_;
        }

        /// <summary>
        /// Java calls this for delete(ScheduleEntity). native_entity is borrowed from the caller,
        /// so it is looked up with DoNotTransfer and never freed here.
        /// </summary>
        static void n_Delete_Lcom_elnonix_automation_storage_ScheduleEntity_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // This can yield null when Java passes null, and the nullable entity goes to Delete
            // unchanged.
            global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            __this.Delete (entity);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("delete", "(Lcom/elnonix/automation/storage/ScheduleEntity;)V", "GetDelete_Lcom_elnonix_automation_storage_ScheduleEntity_Handler")]
        public override unsafe void Delete (global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity)
        {
            const string __id = "delete.(Lcom/elnonix/automation/storage/ScheduleEntity;)V";
            // The try only exists for the KeepAlive in finally, which must run even if the Java
            // call throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null entity is sent to Java as a null reference.
                __args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the entity's C# peer, and with it the Java reference whose handle is on
                // the stack, alive until the Java call has returned.
                global::System.GC.KeepAlive (entity);
            }
        }

        /// <summary>
        /// Handler for the one-int overload of getActiveTriggers; the two overloads have separate
        /// getters and separate cache fields.
        /// </summary>
        static Delegate GetGetActiveTriggers_IHandler ()
        {
            if (cb_getActiveTriggers_I == null)
                cb_getActiveTriggers_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetActiveTriggers_I);
            return cb_getActiveTriggers_I;
        }

        /// <summary>
        /// The int argument arrives as a plain JNI int and needs no conversion. The trigger list is
        /// returned as a new local reference for Java to take over.
        /// </summary>
        static IntPtr n_GetActiveTriggers_I (IntPtr jnienv, IntPtr native__this, int type)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.ToLocalJniHandle (__this.GetActiveTriggers (type));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getActiveTriggers", "(I)Ljava/util/List;", "GetGetActiveTriggers_IHandler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity> GetActiveTriggers (int type)
        {
            const string __id = "getActiveTriggers.(I)Ljava/util/List;";
            
            // One slot, for the single int parameter; an int needs no reference and no cleanup, so
            // there is no try/finally here.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (type);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The result wrapper takes over the returned local reference.
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Handler for the (int, String) overload; its field is filled on first use, separately
        /// from the one-int overload's field.
        /// </summary>
        static Delegate GetGetActiveTriggers_ILjava_lang_String_Handler ()
        {
            if (cb_getActiveTriggers_ILjava_lang_String_ == null)
                cb_getActiveTriggers_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_GetActiveTriggers_ILjava_lang_String_);
            return cb_getActiveTriggers_ILjava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string into a C# string, without taking ownership of the caller's
        /// reference, before calling the two-argument overload.
        /// </summary>
        static IntPtr n_GetActiveTriggers_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int type, IntPtr native_scheduleId)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A null Java string reference arrives as a null C# string, which the C# overload then
            // receives.
            string? scheduleId = global::Android.Runtime.JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.ToLocalJniHandle (__this.GetActiveTriggers (type, scheduleId));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getActiveTriggers", "(ILjava/lang/String;)Ljava/util/List;", "GetGetActiveTriggers_ILjava_lang_String_Handler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity> GetActiveTriggers (int type, string? scheduleId)
        {
            const string __id = "getActiveTriggers.(ILjava/lang/String;)Ljava/util/List;";
            // NewString makes a Java string and a local reference that this method owns; it is
            // created before the try so the finally always has a value to delete.
            var native_scheduleId = JNIEnv.NewString (scheduleId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The argument order must follow the signature "(ILjava/lang/String;)": the int
                // goes in slot 0 and the string in slot 1.
                __args [0] = new JniArgumentValue (type);
                __args [1] = new JniArgumentValue (native_scheduleId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The return value is computed inside the try, so the finally below deletes the
                // string reference even on the normal return path.
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Frees the string reference whether the call returned or threw.
                JNIEnv.DeleteLocalRef (native_scheduleId);
            }
        }

        /// <summary>
        /// Handler for the one-string getSchedule overload; its delegate type differs from the
        /// list-returning handlers because the result is a single object.
        /// </summary>
        static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
        {
            if (cb_getSchedule_Ljava_lang_String_ == null)
                cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSchedule_Ljava_lang_String_);
            return cb_getSchedule_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the single FullSchedule as a new local reference. A null result from the C#
        /// override becomes a null reference for Java.
        /// </summary>
        static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? scheduleId = global::Android.Runtime.JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            // JNIEnv.ToLocalJniHandle is used here instead of a list converter because the result
            // is one Java object, not a list.
            return JNIEnv.ToLocalJniHandle (__this.GetSchedule (scheduleId));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;", "GetGetSchedule_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Elnonix.Automation.Storage.FullSchedule GetSchedule (string? scheduleId)
        {
            const string __id = "getSchedule.(Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;";
            var native_scheduleId = JNIEnv.NewString (scheduleId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_scheduleId);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // GetObject with TransferLocalRef wraps the returned reference and takes it over;
                // if an instance is already bound to that Java object, that instance is returned.
                return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.FullSchedule> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Only the argument string is freed here; the result reference now belongs to the
                // returned wrapper.
                JNIEnv.DeleteLocalRef (native_scheduleId);
            }
        }

        /// <summary>
        /// Handler for getSchedule(String, String); both parameters are object references, hence
        /// the two L's in the delegate type's name.
        /// </summary>
        static Delegate GetGetSchedule_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_getSchedule_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getSchedule_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetSchedule_Ljava_lang_String_Ljava_lang_String_);
            return cb_getSchedule_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are read without taking ownership, then passed to the two-argument C#
        /// overload in the order Java sent them.
        /// </summary>
        static IntPtr n_GetSchedule_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_type)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? scheduleId = global::Android.Runtime.JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
            string? type = global::Android.Runtime.JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.GetSchedule (scheduleId, type));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedule", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;", "GetGetSchedule_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe global::Com.Elnonix.Automation.Storage.FullSchedule GetSchedule (string? scheduleId, string? type)
        {
            const string __id = "getSchedule.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;";
            var native_scheduleId = JNIEnv.NewString (scheduleId);
            // Both references are made before the try, so the finally never sees one that was not
            // yet assigned.
            var native_type = JNIEnv.NewString (type);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot order follows "(Ljava/lang/String;Ljava/lang/String;)": scheduleId first,
                // then type.
                __args [0] = new JniArgumentValue (native_scheduleId);
                __args [1] = new JniArgumentValue (native_type);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.FullSchedule> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Frees each argument reference separately, since either string could have been
                // turned into its own Java object.
                JNIEnv.DeleteLocalRef (native_scheduleId);
                JNIEnv.DeleteLocalRef (native_type);
            }
        }

        /// <summary>
        /// Handler for getSchedules(Collection). It shares its delegate type with the one-string
        /// handlers, because at the JNI level both take one object reference.
        /// </summary>
        static Delegate GetGetSchedules_Ljava_util_Collection_Handler ()
        {
            if (cb_getSchedules_Ljava_util_Collection_ == null)
                cb_getSchedules_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSchedules_Ljava_util_Collection_);
            return cb_getSchedules_Ljava_util_Collection_;
        }

        /// <summary>
        /// Wraps the incoming java.util.Collection as an ICollection of strings without taking
        /// ownership, then returns the chosen schedules as a new Java list reference.
        /// </summary>
        static IntPtr n_GetSchedules_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleIds)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.ICollection<string?>? scheduleIds = global::Android.Runtime.JavaCollection<string?>.FromJniHandle (native_scheduleIds, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.GetSchedules (scheduleIds));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedules", "(Ljava/util/Collection;)Ljava/util/List;", "GetGetSchedules_Ljava_util_Collection_Handler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> GetSchedules (global::System.Collections.Generic.ICollection<string?>? scheduleIds)
        {
            const string __id = "getSchedules.(Ljava/util/Collection;)Ljava/util/List;";
            // Created before the try so the finally below can always free it.
            var native_scheduleIds = global::Android.Runtime.JavaCollection<string?>.ToLocalJniHandle (scheduleIds);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_scheduleIds);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_scheduleIds);
                // Keeps the managed collection reachable until the Java call has returned, since
                // the Java side may still depend on it.
                global::System.GC.KeepAlive (scheduleIds);
            }
        }

        /// <summary>
        /// Handler for the (Collection, String) overload of getSchedules.
        /// </summary>
        static Delegate GetGetSchedules_Ljava_util_Collection_Ljava_lang_String_Handler ()
        {
            if (cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_ == null)
                cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetSchedules_Ljava_util_Collection_Ljava_lang_String_);
            return cb_getSchedules_Ljava_util_Collection_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts both arguments without taking ownership; scheduleIds wraps the Java collection
        /// and type is copied into a C# string.
        /// </summary>
        static IntPtr n_GetSchedules_Ljava_util_Collection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleIds, IntPtr native_type)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.ICollection<string?>? scheduleIds = global::Android.Runtime.JavaCollection<string?>.FromJniHandle (native_scheduleIds, JniHandleOwnership.DoNotTransfer);
            string? type = global::Android.Runtime.JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.GetSchedules (scheduleIds, type));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedules", "(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/List;", "GetGetSchedules_Ljava_util_Collection_Ljava_lang_String_Handler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> GetSchedules (global::System.Collections.Generic.ICollection<string?>? scheduleIds, string? type)
        {
            const string __id = "getSchedules.(Ljava/util/Collection;Ljava/lang/String;)Ljava/util/List;";
            var native_scheduleIds = global::Android.Runtime.JavaCollection<string?>.ToLocalJniHandle (scheduleIds);
            // The string reference is created after the collection reference and before the try;
            // both are freed in the finally.
            var native_type = JNIEnv.NewString (type);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot 0 holds the collection and slot 1 the string, matching
                // "(Ljava/util/Collection;Ljava/lang/String;)".
                __args [0] = new JniArgumentValue (native_scheduleIds);
                __args [1] = new JniArgumentValue (native_type);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_scheduleIds);
                JNIEnv.DeleteLocalRef (native_type);
                // KeepAlive comes after the deletes so the managed collection stays reachable
                // through the whole call and cleanup.
                global::System.GC.KeepAlive (scheduleIds);
            }
        }

        /// <summary>
        /// Handler for getSchedulesByType(String), filled on first use.
        /// </summary>
        static Delegate GetGetSchedulesByType_Ljava_lang_String_Handler ()
        {
            if (cb_getSchedulesByType_Ljava_lang_String_ == null)
                cb_getSchedulesByType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSchedulesByType_Ljava_lang_String_);
            return cb_getSchedulesByType_Ljava_lang_String_;
        }

        /// <summary>
        /// Reads the type string and forwards it to the virtual C# method, so a subclass override
        /// receives calls that start in Java.
        /// </summary>
        static IntPtr n_GetSchedulesByType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? type = global::Android.Runtime.JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.GetSchedulesByType (type));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedulesByType", "(Ljava/lang/String;)Ljava/util/List;", "GetGetSchedulesByType_Ljava_lang_String_Handler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> GetSchedulesByType (string? type)
        {
            const string __id = "getSchedulesByType.(Ljava/lang/String;)Ljava/util/List;";
            var native_type = JNIEnv.NewString (type);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_type);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // The string reference is freed here; the returned list owns its own reference.
                JNIEnv.DeleteLocalRef (native_type);
            }
        }

        /// <summary>
        /// Handler for the one-string overload of getSchedulesWithGroup.
        /// </summary>
        static Delegate GetGetSchedulesWithGroup_Ljava_lang_String_Handler ()
        {
            if (cb_getSchedulesWithGroup_Ljava_lang_String_ == null)
                cb_getSchedulesWithGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSchedulesWithGroup_Ljava_lang_String_);
            return cb_getSchedulesWithGroup_Ljava_lang_String_;
        }

        /// <summary>
        /// Converts the group string and returns the C# method's list as a new local reference for
        /// Java.
        /// </summary>
        static IntPtr n_GetSchedulesWithGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? group = global::Android.Runtime.JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.GetSchedulesWithGroup (group));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedulesWithGroup", "(Ljava/lang/String;)Ljava/util/List;", "GetGetSchedulesWithGroup_Ljava_lang_String_Handler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> GetSchedulesWithGroup (string? group)
        {
            const string __id = "getSchedulesWithGroup.(Ljava/lang/String;)Ljava/util/List;";
            var native_group = JNIEnv.NewString (group);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_group);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_group);
            }
        }

        /// <summary>
        /// Handler for getSchedulesWithGroup(String, String), cached separately from the one-string
        /// overload.
        /// </summary>
        static Delegate GetGetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_);
            return cb_getSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both strings are copied in the order Java passed them, group then type, before being
        /// handed to the two-argument C# overload.
        /// </summary>
        static IntPtr n_GetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group, IntPtr native_type)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string? group = global::Android.Runtime.JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
            string? type = global::Android.Runtime.JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.GetSchedulesWithGroup (group, type));
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedulesWithGroup", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGetSchedulesWithGroup_Ljava_lang_String_Ljava_lang_String_Handler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> GetSchedulesWithGroup (string? group, string? type)
        {
            const string __id = "getSchedulesWithGroup.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;";
            var native_group = JNIEnv.NewString (group);
            var native_type = JNIEnv.NewString (type);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot 0 is group and slot 1 is type, matching the JNI signature; swapping them
                // would send each value to the wrong Java parameter.
                __args [0] = new JniArgumentValue (native_group);
                __args [1] = new JniArgumentValue (native_type);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_group);
                JNIEnv.DeleteLocalRef (native_type);
            }
        }

        /// <summary>
        /// Handler for getSchedulesWithStates(int[]), which takes one array reference.
        /// </summary>
        static Delegate GetGetSchedulesWithStates_arrayIHandler ()
        {
            if (cb_getSchedulesWithStates_arrayI == null)
                cb_getSchedulesWithStates_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSchedulesWithStates_arrayI);
            return cb_getSchedulesWithStates_arrayI;
        }

        /// <summary>
        /// Copies the Java int[] into a managed int[] and calls the C# method. It then writes the
        /// managed array back into the Java array, so changes the C# method makes to it show up on
        /// the Java side.
        /// </summary>
        static IntPtr n_GetSchedulesWithStates_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_executionStates)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // GetArray with typeof(int) yields a new managed int[] holding copies of the Java
            // elements; a null Java array gives null.
            int[]? executionStates = (int[]?) global::Android.Runtime.JNIEnv.GetArray (native_executionStates, JniHandleOwnership.DoNotTransfer, typeof (int));
            // The result is computed before the copy-back, so the copy-back holds whatever the C#
            // method left in the array.
            var __ret = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.ToLocalJniHandle (__this.GetSchedulesWithStates (executionStates));
            // With a null array there is nothing to write back; for {3, 5} the two current values
            // are copied into the two Java slots.
            if (executionStates != null)
                JNIEnv.CopyArray (executionStates, native_executionStates);
            return __ret;
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("getSchedulesWithStates", "([I)Ljava/util/List;", "GetGetSchedulesWithStates_arrayIHandler")]
        public override unsafe global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.FullSchedule> GetSchedulesWithStates (params int[]? executionStates)
        {
            const string __id = "getSchedulesWithStates.([I)Ljava/util/List;";
            // NewArray creates a Java int[] holding copies of the managed values and returns a
            // local reference that this method owns.
            var native_executionStates = JNIEnv.NewArray (executionStates);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_executionStates);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.FullSchedule>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // The copy-back and delete happen only for a non-null array, since a null input
                // leaves no Java array to copy from.
                if (executionStates != null) {
                    // Copies the Java array back into the managed one, so writes the Java method
                    // made to the elements reach the caller's array.
                    JNIEnv.CopyArray (native_executionStates, executionStates);
                    JNIEnv.DeleteLocalRef (native_executionStates);
                }
                // Keeps the managed array reachable until the copy-back has finished.
                global::System.GC.KeepAlive (executionStates);
            }
        }

        /// <summary>
        /// Handler for insert(ScheduleEntity, List); "_PPLL_V" in the delegate type's name matches
        /// two object parameters and a void result.
        /// </summary>
        static Delegate GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler ()
        {
            if (cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ == null)
                cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_);
            return cb_insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
        }

        /// <summary>
        /// Looks up the entity and wraps the trigger list, both without taking ownership of Java's
        /// references, and passes both to Insert.
        /// </summary>
        static void n_Insert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_entities)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            // The list wrapper does not own native_entities, so the caller's reference stays valid
            // after this call.
            global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity>? entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
            __this.Insert (entity, entities);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("insert", "(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V", "GetInsert_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler")]
        public override unsafe void Insert (global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity, global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity>? entities)
        {
            const string __id = "insert.(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V";
            // Created before the try so the finally can always delete it.
            var native_entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.ToLocalJniHandle (entities);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // Slot 0 is the entity, or a null reference when entity is null; slot 1 is the
                // list, matching the signature order.
                __args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [1] = new JniArgumentValue (native_entities);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Deletes only the list reference made above; the entity's handle belongs to the
                // entity object and must not be deleted here.
                JNIEnv.DeleteLocalRef (native_entities);
                global::System.GC.KeepAlive (entity);
                // Both arguments stay reachable until the Java call and the cleanup have finished.
                global::System.GC.KeepAlive (entities);
            }
        }

        /// <summary>
        /// Handler for update(ScheduleEntity, List), with the same delegate shape as insert.
        /// </summary>
        static Delegate GetUpdate_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler ()
        {
            if (cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ == null)
                cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_);
            return cb_update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_;
        }

        /// <summary>
        /// Same conversions as the insert callback, forwarding to Update so a C# override handles
        /// Java's call.
        /// </summary>
        static void n_Update_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entity, IntPtr native_entities)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.ScheduleEntity> (native_entity, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity>? entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
            __this.Update (entity, entities);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("update", "(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V", "GetUpdate_Lcom_elnonix_automation_storage_ScheduleEntity_Ljava_util_List_Handler")]
        public override unsafe void Update (global::Com.Elnonix.Automation.Storage.ScheduleEntity? entity, global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity>? entities)
        {
            const string __id = "update.(Lcom/elnonix/automation/storage/ScheduleEntity;Ljava/util/List;)V";
            var native_entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.ToLocalJniHandle (entities);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null entity is passed as a null reference; a non-null one passes its own
                // handle.
                __args [0] = new JniArgumentValue ((entity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) entity).Handle);
                __args [1] = new JniArgumentValue (native_entities);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Frees the temporary list reference; the entity needs only KeepAlive, because no
                // new reference was made for it.
                JNIEnv.DeleteLocalRef (native_entities);
                global::System.GC.KeepAlive (entity);
                global::System.GC.KeepAlive (entities);
            }
        }

        /// <summary>
        /// Handler for updateTriggers(List), the last callback registered here.
        /// </summary>
        static Delegate GetUpdateTriggers_Ljava_util_List_Handler ()
        {
            if (cb_updateTriggers_Ljava_util_List_ == null)
                cb_updateTriggers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UpdateTriggers_Ljava_util_List_);
            return cb_updateTriggers_Ljava_util_List_;
        }

        /// <summary>
        /// Wraps the incoming Java list without taking ownership and passes it to UpdateTriggers;
        /// nothing is returned to Java.
        /// </summary>
        static void n_UpdateTriggers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_entities)
        {
            global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Automation.Storage.AutomationDaoWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity>? entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.FromJniHandle (native_entities, JniHandleOwnership.DoNotTransfer);
            __this.UpdateTriggers (entities);
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "If the member isn't referenced, its assembly-level registration won't be present.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with 'RequiresDynamicCodeAttribute' may break functionality when AOT compiling.", Justification = "If the member isn't referenced, its 'android:exported' value won't be overwritten.")]
        [global::Android.Runtime.Register ("updateTriggers", "(Ljava/util/List;)V", "GetUpdateTriggers_Ljava_util_List_Handler")]
        public override unsafe void UpdateTriggers (global::System.Collections.Generic.IList<global::Com.Elnonix.Automation.Storage.TriggerEntity>? entities)
        {
            const string __id = "updateTriggers.(Ljava/util/List;)V";
            // A new local reference owned by this method, freed in finally.
            var native_entities = global::Android.Runtime.JavaList<global::Com.Elnonix.Automation.Storage.TriggerEntity>.ToLocalJniHandle (entities);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_entities);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Delete first, then KeepAlive, so the managed list stays reachable until cleanup
                // is done.
                JNIEnv.DeleteLocalRef (native_entities);
                global::System.GC.KeepAlive (entities);
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification = "XAPeerMembers is a wrapper around System::Type and DynamicallyAccessedMembers annotations would need to be added to peer members")]
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/AutomationDaoWrapper", typeof (AutomationDaoWrapper));
    }
}
