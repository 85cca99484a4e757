/*
 * Exposes a Java in-app message manager class to C# through JNI and lets C# subclasses override
 * its methods. Calls run in two directions. Each public virtual method packs its arguments into a
 * JNI argument array and calls the Java method through the shared _members table. Each static n_
 * method is the entry point Java uses to reach a managed override: it turns raw handles back into
 * managed objects and then calls the virtual. The cb_ fields cache the delegates that link the
 * two, built on first use by the Get...Handler methods named in each Register attribute. Two
 * nested invoker classes wrap Java objects that implement the Delegate and DisplayDelegate
 * interfaces so that C# code can call them.
 */
using Android.Runtime;
using Java.Interop;
using ElnoNix.Json;
using Java.Util.Concurrent;
using System;

namespace ElnoNix.Iam
{
    /// <summary>
    /// Binds this type to the named Java class. DoNotGenerateAcw stops a Java wrapper class from
    /// being produced for this type itself, because the Java class already exists. Managed
    /// subclasses still get their own wrappers, which route overridden methods back through the n_
    /// entry points.
    /// </summary>
    [Register("com/elnonix/iam/InAppMessageManager", DoNotGenerateAcw = true)]
    public class InAppMessageManager : Java.Lang.Object
    {
        /// <summary>
        /// Carries the same value as the Java constant it is registered against. Because it is a C#
        /// const, the value 30000 is copied into calling code when that code is compiled, so
        /// reading it never crosses JNI. If the Java constant changes, callers only see the new
        /// value after recompiling.
        /// </summary>
        [Register("DEFAULT_DISPLAY_INTERVAL_MS")]
        public const long DefaultDisplayIntervalMs = 30000;

        /// <summary>
        /// Holds the delegate built for the getAssetManager callback. It stays null until the
        /// runtime first asks for the handler, and is then reused for every later registration.
        /// </summary>
        static Delegate? cb_getAssetManager;

        /// <summary>
        /// The runtime finds this method by the name given in the getter's Register attribute when
        /// it links a managed subclass that overrides AssetManager. CreateDelegate wraps the n_
        /// method so that a managed exception thrown during the callback is handled at the JNI
        /// boundary and does not unwind through Java frames.
        /// </summary>
        static Delegate GetGetAssetManagerHandler()
        {
            if (cb_getAssetManager == null)
                cb_getAssetManager = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAssetManager);
            return cb_getAssetManager;
        }

        /// <summary>
        /// Java enters here when a subclass instance's getAssetManager is called. jnienv is the
        /// calling thread's JNI environment and native__this is the Java object whose managed peer
        /// receives the call.
        /// </summary>
        static IntPtr n_GetAssetManager(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer leaves the incoming reference owned by the Java call frame, because
            // the runtime frees it when the native method returns. The returned object goes back
            // to Java as a new local reference, or as a zero handle when the property yields null.
            return JNIEnv.ToLocalJniHandle(Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).AssetManager);
        }

        /// <summary>
        /// Caches the delegate for the getDisplayInterval callback, created on first request in the
        /// same way as the other cb_ fields.
        /// </summary>
        static Delegate? cb_getDisplayInterval;

        static Delegate GetGetDisplayIntervalHandler()
        {
            if (cb_getDisplayInterval == null)
                cb_getDisplayInterval = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetDisplayInterval);
            return cb_getDisplayInterval;
        }

        /// <summary>
        /// A Java long maps directly to a C# long, so the value needs no conversion or handle on
        /// its way back.
        /// </summary>
        static long n_GetDisplayInterval(IntPtr jnienv, IntPtr native__this)
        {
            // Reads the property virtually, so an override in a managed subclass supplies the
            // value that Java sees.
            return Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisplayInterval;
        }

        /// <summary>
        /// Holds the JNI class handle and the cached method and constructor IDs for the Java class.
        /// Every call in this type passes through it. Method keys are written as the Java name, a
        /// dot and the JNI signature, for example "getDisplayInterval.()J".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppMessageManager", typeof(ElnoNix.Iam.InAppMessageManager));
        /// <summary>
        /// Returns the global class reference held by _members, which the runtime uses to look up
        /// this type's Java methods.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime the shared member table so that base-class code can resolve this
        /// type's Java methods.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
        /// <summary>
        /// The runtime compares an instance's class against this threshold to decide whether a call
        /// can go through virtual dispatch or must target this class's own Java method.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. When an instance's runtime type differs from
        /// it, InvokeVirtual calls bind non-virtually to the Java method. This keeps an override
        /// that calls its base method from looping back into itself.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// The runtime uses this constructor when it wraps a Java object that already exists.
        /// transfer says whether the wrapper takes over the given reference or leaves it to the
        /// caller.
        /// </summary>
        protected InAppMessageManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Caches the callback delegate that links Java's addListener to a managed override of
        /// AddListener.
        /// </summary>
        static Delegate? cb_addListener_Lcom_elnonix_iam_InAppMessageListener_;

        static Delegate GetAddListener_Lcom_elnonix_iam_InAppMessageListener_Handler()
        {
            if (cb_addListener_Lcom_elnonix_iam_InAppMessageListener_ == null)
                cb_addListener_Lcom_elnonix_iam_InAppMessageListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_AddListener_Lcom_elnonix_iam_InAppMessageListener_);
            return cb_addListener_Lcom_elnonix_iam_InAppMessageListener_;
        }

        /// <summary>
        /// Java reaches this entry point only for instances whose managed type overrides
        /// AddListener.
        /// </summary>
        static void n_AddListener_Lcom_elnonix_iam_InAppMessageListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            // A peer always exists for native__this here, since Java can only enter through an
            // object created with a managed peer.
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero listener handle becomes a null listener. A Java listener with no managed
            // implementation comes back wrapped in its invoker type.
            ElnoNix.Iam.IInAppMessageListener? listener = Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so it lands on the subclass override. If that override calls
            // base, the request goes back to the Java method.
            __this.AddListener(listener);
        }

        static Delegate? cb_notifyDisplayConditionsChanged;

        static Delegate GetNotifyDisplayConditionsChangedHandler()
        {
            if (cb_notifyDisplayConditionsChanged == null)
                cb_notifyDisplayConditionsChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_NotifyDisplayConditionsChanged);
            return cb_notifyDisplayConditionsChanged;
        }

        /// <summary>
        /// This forwards the callback with no argument conversion, because the Java method takes no
        /// parameters.
        /// </summary>
        static void n_NotifyDisplayConditionsChanged(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).NotifyDisplayConditionsChanged();
        }

        static Delegate? cb_onAirshipReady;

        static Delegate GetOnAirshipReadyHandler()
        {
            if (cb_onAirshipReady == null)
                cb_onAirshipReady = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnAirshipReady);
            return cb_onAirshipReady;
        }

        /// <summary>
        /// Same pattern as the previous callback: look up the peer, then call its virtual method
        /// with no arguments.
        /// </summary>
        static void n_OnAirshipReady(IntPtr jnienv, IntPtr native__this)
        {
            Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnAirshipReady();
        }

        static Delegate? cb_onCheckExecutionReadiness_Ljava_lang_String_;

        static Delegate GetOnCheckExecutionReadiness_Ljava_lang_String_Handler()
        {
            if (cb_onCheckExecutionReadiness_Ljava_lang_String_ == null)
                cb_onCheckExecutionReadiness_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>)n_OnCheckExecutionReadiness_Ljava_lang_String_);
            return cb_onCheckExecutionReadiness_Ljava_lang_String_;
        }

        /// <summary>
        /// Returns the int result of the managed override straight to Java. JNI passes a Java int
        /// as a 32-bit value, so no conversion is needed.
        /// </summary>
        static int n_OnCheckExecutionReadiness_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A zero handle becomes a null string. Otherwise the Java characters are copied into a
            // new managed string, and the incoming reference is left for the JVM to free.
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            // Whatever the override returns is handed back to Java unchanged.
            return __this.OnCheckExecutionReadiness(scheduleId);
        }

        /// <summary>
        /// The third Register argument names the handler getter above. This is how a Java-side call
        /// to onCheckExecutionReadiness is routed to an override of this method.
        /// </summary>
        [Register("onCheckExecutionReadiness", "(Ljava/lang/String;)I", "GetOnCheckExecutionReadiness_Ljava_lang_String_Handler")]
        public virtual unsafe int OnCheckExecutionReadiness(string? scheduleId)
        {
            // Creates a Java string as a local reference. This method owns that reference and must
            // release it itself.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                // The array is on the stack, so it needs no heap allocation or pinning. It must
                // hold exactly as many slots as the signature has parameters, in this case one.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scheduleId);
                // The method key must match the Java method's name and descriptor exactly. A
                // mismatch fails at the ID lookup, which happens the first time this key is used.
                return _members.InstanceMethods.InvokeVirtualInt32Method("onCheckExecutionReadiness.(Ljava/lang/String;)I", this, __args);
            }
            finally
            {
                // Deleting the local reference in finally frees it even if the Java call throws.
                // Without this, repeated calls from a long-lived native frame would fill the JNI
                // local reference table.
                JNIEnv.DeleteLocalRef(native_scheduleId);
            }
        }

        static Delegate? cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;

        static Delegate GetOnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler()
        {
            if (cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ == null)
                cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_);
            return cb_onExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_;
        }

        /// <summary>
        /// Delivers a Java onExecute call to the managed override, converting the schedule ID and
        /// the callback object first.
        /// </summary>
        static void n_OnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native__callback)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            // The callback stays a Java object behind its managed interface. The override calls
            // back into Java through it.
            ElnoNix.Automation.IAutomationDriverExecutionCallback? @callback = Java.Lang.Object.GetObject<ElnoNix.Automation.IAutomationDriverExecutionCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.OnExecute(scheduleId, @callback);
        }

        static Delegate? cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_;

        static Delegate GetOnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Handler()
        {
            if (cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_);
            return cb_onExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_;
        }

        /// <summary>
        /// Four arguments arrive as raw handles. Each is converted separately, and any zero handle
        /// turns into null for the managed parameter.
        /// </summary>
        static void n_OnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_campaigns, IntPtr native_reportingContext, IntPtr native_message)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            // JsonValue peers are looked up or created for both JSON arguments. None of them takes
            // ownership of the incoming reference.
            JsonValue? campaigns = Java.Lang.Object.GetObject<ElnoNix.Json.JsonValue>(native_campaigns, JniHandleOwnership.DoNotTransfer);
            JsonValue? reportingContext = Java.Lang.Object.GetObject<ElnoNix.Json.JsonValue>(native_reportingContext, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.InAppMessage? message = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage>(native_message, JniHandleOwnership.DoNotTransfer);
            __this.OnExecutionInterrupted(scheduleId, campaigns, reportingContext, message);
        }

        static Delegate? cb_onExecutionInvalidated_Ljava_lang_String_;

        static Delegate GetOnExecutionInvalidated_Ljava_lang_String_Handler()
        {
            if (cb_onExecutionInvalidated_Ljava_lang_String_ == null)
                cb_onExecutionInvalidated_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnExecutionInvalidated_Ljava_lang_String_);
            return cb_onExecutionInvalidated_Ljava_lang_String_;
        }

        static void n_OnExecutionInvalidated_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            __this.OnExecutionInvalidated(scheduleId);
        }

        static Delegate? cb_onMessageScheduleFinished_Ljava_lang_String_;

        static Delegate GetOnMessageScheduleFinished_Ljava_lang_String_Handler()
        {
            if (cb_onMessageScheduleFinished_Ljava_lang_String_ == null)
                cb_onMessageScheduleFinished_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnMessageScheduleFinished_Ljava_lang_String_);
            return cb_onMessageScheduleFinished_Ljava_lang_String_;
        }

        static void n_OnMessageScheduleFinished_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            __this.OnMessageScheduleFinished(scheduleId);
        }

        static Delegate? cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;

        static Delegate GetOnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler()
        {
            if (cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ == null)
                cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_OnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_);
            return cb_onNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_;
        }

        /// <summary>
        /// Converts the schedule ID string and the message object before calling the virtual. The
        /// order of the arguments matches the Java signature.
        /// </summary>
        static void n_OnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_message)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.InAppMessage? message = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage>(native_message, JniHandleOwnership.DoNotTransfer);
            __this.OnNewMessageSchedule(scheduleId, message);
        }

        static Delegate? cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;

        static Delegate GetOnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler()
        {
            if (cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ == null)
                cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_);
            return cb_onPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_;
        }

        /// <summary>
        /// The widest callback in this type: a string, two JSON values, a message and a prepare
        /// callback, each taken from its own raw handle.
        /// </summary>
        static void n_OnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_campaigns, IntPtr native_reportingContext, IntPtr native_inAppMessage, IntPtr native__callback)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? scheduleId = JNIEnv.GetString(native_scheduleId, JniHandleOwnership.DoNotTransfer);
            JsonValue? campaigns = Java.Lang.Object.GetObject<ElnoNix.Json.JsonValue>(native_campaigns, JniHandleOwnership.DoNotTransfer);
            JsonValue? reportingContext = Java.Lang.Object.GetObject<ElnoNix.Json.JsonValue>(native_reportingContext, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.InAppMessage? inAppMessage = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage>(native_inAppMessage, JniHandleOwnership.DoNotTransfer);
            // The prepare callback is passed on as a wrapped Java object, so the override answers
            // the Java side through it.
            ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback? @callback = Java.Lang.Object.GetObject<ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.OnPrepare(scheduleId, campaigns, reportingContext, inAppMessage, @callback);
        }

        static Delegate? cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_;

        static Delegate GetRemoveListener_Lcom_elnonix_iam_InAppMessageListener_Handler()
        {
            if (cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_ == null)
                cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_RemoveListener_Lcom_elnonix_iam_InAppMessageListener_);
            return cb_removeListener_Lcom_elnonix_iam_InAppMessageListener_;
        }

        /// <summary>
        /// Mirrors the addListener entry. The listener handle is resolved to the same kind of
        /// managed object, so Java sees the listener passed to add and remove as the same object.
        /// </summary>
        static void n_RemoveListener_Lcom_elnonix_iam_InAppMessageListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.IInAppMessageListener? listener = Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageListener>(native_listener, JniHandleOwnership.DoNotTransfer);
            __this.RemoveListener(listener);
        }

        static Delegate? cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_;

        static Delegate GetSetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_Handler()
        {
            if (cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ == null)
                cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>)n_SetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_);
            return cb_setAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_;
        }

        /// <summary>
        /// Turns the display type string and the factory handle into managed values before calling
        /// the override.
        /// </summary>
        static void n_SetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_(IntPtr jnienv, IntPtr native__this, IntPtr native_displayType, IntPtr native_factory)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? displayType = JNIEnv.GetString(native_displayType, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.IInAppMessageAdapterFactory? factory = Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageAdapterFactory>(native_factory, JniHandleOwnership.DoNotTransfer);
            __this.SetAdapterFactory(displayType, factory);
        }

        static Delegate? cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_;

        static Delegate GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_Handler()
        {
            if (cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_ == null)
                cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_);
            return cb_setDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_;
        }

        /// <summary>
        /// The display delegate handle resolves to a managed implementation if one exists,
        /// otherwise to an IDisplayDelegateInvoker wrapping the Java object.
        /// </summary>
        static void n_SetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_(IntPtr jnienv, IntPtr native__this, IntPtr native_displayDelegate)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.InAppMessageManager.IDisplayDelegate? displayDelegate = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager.IDisplayDelegate>(native_displayDelegate, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayDelegate(displayDelegate);
        }

        static Delegate? cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_;

        static Delegate GetSetDisplayInterval_JLjava_util_concurrent_TimeUnit_Handler()
        {
            if (cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_ == null)
                cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, long, IntPtr>)n_SetDisplayInterval_JLjava_util_concurrent_TimeUnit_);
            return cb_setDisplayInterval_JLjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// time arrives as a raw Java long. Only the TimeUnit needs a handle lookup.
        /// </summary>
        static void n_SetDisplayInterval_JLjava_util_concurrent_TimeUnit_(IntPtr jnienv, IntPtr native__this, long time, IntPtr native_timeUnit)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // TimeUnit is a Java enum, so this resolves to a managed wrapper around the enum
            // constant that Java passed in.
            TimeUnit? timeUnit = Java.Lang.Object.GetObject<Java.Util.Concurrent.TimeUnit>(native_timeUnit, JniHandleOwnership.DoNotTransfer);
            __this.SetDisplayInterval(time, timeUnit);
        }

        static Delegate? cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_;

        static Delegate GetSetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_Handler()
        {
            if (cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ == null)
                cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_);
            return cb_setMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_;
        }

        /// <summary>
        /// Converts the extender handle and forwards it to the virtual setter.
        /// </summary>
        static void n_SetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_(IntPtr jnienv, IntPtr native__this, IntPtr native_extender)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.IInAppMessageExtender? extender = Java.Lang.Object.GetObject<ElnoNix.Iam.IInAppMessageExtender>(native_extender, JniHandleOwnership.DoNotTransfer);
            __this.SetMessageExtender(extender);
        }

        static Delegate? cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_;

        static Delegate GetSetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_Handler()
        {
            if (cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ == null)
                cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_);
            return cb_setOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_;
        }

        /// <summary>
        /// Resolves the coordinator callback handle and forwards it to the virtual setter.
        /// </summary>
        static void n_SetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_(IntPtr jnienv, IntPtr native__this, IntPtr native__callback)
        {
            ElnoNix.Iam.InAppMessageManager __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback? @callback = Java.Lang.Object.GetObject<ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback>(native__callback, JniHandleOwnership.DoNotTransfer);
            __this.SetOnRequestDisplayCoordinatorCallback(@callback);
        }

        /// <summary>
        /// Creates a new Java instance from four collaborators. The base call starts with no
        /// handle, so that the body can create the Java side itself.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/iam/InAppMessageManager$Delegate;)V", "")]
        public unsafe InAppMessageManager(global::Android.Content.Context? context, global::ElnoNix.PreferenceDataStore? dataStore, global::ElnoNix.Analytics.AnalyticsClass? analytics, global::ElnoNix.Iam.InAppMessageManager.IDelegate? @delegate) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When Java creates the object first and the runtime then activates this managed peer,
            // the handle is already set before this body runs. Returning here stops a second Java
            // instance from being made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Each collaborator goes in as its Java handle, in the order the constructor
                // descriptor lists them. A null argument is passed as a zero handle, which Java
                // receives as null.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // Casting to Java.Lang.Object reaches the Handle of any peer passed in through its
                // interface or class type.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object)context).Handle);
                __args[1] = new JniArgumentValue((dataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object)dataStore).Handle);
                __args[2] = new JniArgumentValue((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object)analytics).Handle);
                __args[3] = new JniArgumentValue((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@delegate).Handle);
                // Passing GetType() lets this step handle both cases. For this exact type it
                // builds the Java object directly. For a managed subclass it allocates an instance
                // of the subclass's Java wrapper class, so that Java calls reach the overrides.
                var __r = _members.InstanceMethods.StartCreateInstance(
                    "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/iam/InAppMessageManager$Delegate;)V",
                    GetType(),
                    __args
                );

                // Takes over the local reference returned by the start step and keeps it as this
                // peer's lasting handle. From here on, the object and this wrapper are registered
                // with each other.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);

                // Completes construction when the start step only allocated the object, as it does
                // for managed subclasses. Running this after SetHandle means any callback the Java
                // constructor makes already finds this peer.
                _members.InstanceMethods.FinishCreateInstance(
                    "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/iam/InAppMessageManager$Delegate;)V",
                    this,
                    __args
                );
            }
            finally
            {
                // Keeps all four arguments reachable until the Java constructor has returned.
                // Otherwise a finalizer could release a handle that is still being used in the
                // call.
                GC.KeepAlive(context);
                GC.KeepAlive(dataStore);
                GC.KeepAlive(analytics);
                GC.KeepAlive(@delegate);
            }
        }

        /// <summary>
        /// The result is a managed wrapper for the Java asset manager, or null when the Java getter
        /// returns null.
        /// </summary>
        public virtual unsafe global::ElnoNix.Iam.Assets.AssetManager? AssetManager
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='getAssetManager' and count(parameter)=0]"
            [Register("getAssetManager", "()Lcom/elnonix/iam/assets/AssetManager;", "GetGetAssetManagerHandler")]
            get
            {
                // The call returns a new local reference. TransferLocalRef lets GetObject take it
                // over and free it, so nothing leaks when an existing peer is reused.
                return Java.Lang.Object.GetObject<global::ElnoNix.Iam.Assets.AssetManager>(_members.InstanceMethods.InvokeVirtualObjectMethod("getAssetManager.()Lcom/elnonix/iam/assets/AssetManager;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Subclasses may override this property. Java calls to getDisplayInterval on a subclass
        /// instance then go to that override through n_GetDisplayInterval.
        /// </summary>
        public virtual unsafe long DisplayInterval
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='getDisplayInterval' and count(parameter)=0]"
            [Register("getDisplayInterval", "()J", "GetGetDisplayIntervalHandler")]
            get
            {
                // Passing null for the arguments is allowed because the Java getter takes no
                // parameters.
                return _members.InstanceMethods.InvokeVirtualInt64Method("getDisplayInterval.()J", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageListener']]"
        [Register("addListener", "(Lcom/elnonix/iam/InAppMessageListener;)V", "GetAddListener_Lcom_elnonix_iam_InAppMessageListener_Handler")]
        public virtual unsafe void AddListener(global::ElnoNix.Iam.IInAppMessageListener? listener)
        {
            // The try block exists only so that the finally clause can keep the listener alive. No
            // JNI reference is created here that would need freeing.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The listener's existing handle is passed as it stands. A null listener arrives
                // in Java as null.
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addListener.(Lcom/elnonix/iam/InAppMessageListener;)V", this, __args);
            }
            finally
            {
                // Keeps the managed listener from being collected, and its handle released, while
                // Java may still be reading the argument during the call.
                GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='notifyDisplayConditionsChanged' and count(parameter)=0]"
        [Register("notifyDisplayConditionsChanged", "()V", "GetNotifyDisplayConditionsChangedHandler")]
        public virtual unsafe void NotifyDisplayConditionsChanged()
        {
            // This Java call takes no arguments, so nothing needs to be created, freed or kept
            // alive around it.
            _members.InstanceMethods.InvokeVirtualVoidMethod("notifyDisplayConditionsChanged.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onAirshipReady' and count(parameter)=0]"
        [Register("onAirshipReady", "()V", "GetOnAirshipReadyHandler")]
        public virtual unsafe void OnAirshipReady()
        {
            // Same shape as the previous method: one virtual call with no arguments, dispatched
            // through the shared member table.
            _members.InstanceMethods.InvokeVirtualVoidMethod("onAirshipReady.()V", this, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onExecute' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.automation.AutomationDriver.ExecutionCallback']]"
        [Register("onExecute", "(Ljava/lang/String;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V", "GetOnExecute_Ljava_lang_String_Lcom_elnonix_automation_AutomationDriver_ExecutionCallback_Handler")]
        public virtual unsafe void OnExecute(string? scheduleId, global::ElnoNix.Automation.IAutomationDriverExecutionCallback? @callback)
        {
            // The string reference is made before the try block. If creating it fails, no
            // reference exists and the finally clause has nothing to free.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_scheduleId);
                // The callback's own handle is passed directly. Unlike the string, it belongs to
                // its managed peer and is not deleted here.
                __args[1] = new JniArgumentValue((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onExecute.(Ljava/lang/String;Lcom/elnonix/automation/AutomationDriver$ExecutionCallback;)V", this, __args);
            }
            finally
            {
                // The temporary string is freed, but the callback's handle is only kept alive,
                // because the callback peer still owns it after the call.
                JNIEnv.DeleteLocalRef(native_scheduleId);
                GC.KeepAlive(@callback);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onExecutionInterrupted' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.json.JsonValue'] and parameter[3][@type='com.elnonix.json.JsonValue'] and parameter[4][@type='com.elnonix.iam.InAppMessage']]"
        [Register("onExecutionInterrupted", "(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;)V", "GetOnExecutionInterrupted_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Handler")]
        public virtual unsafe void OnExecutionInterrupted(string? scheduleId, global::ElnoNix.Json.JsonValue? campaigns, global::ElnoNix.Json.JsonValue? reportingContext, global::ElnoNix.Iam.InAppMessage? message)
        {
            // Only the schedule ID needs a new Java reference. The JSON values and the message
            // already have handles held by their peers.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_scheduleId);
                __args[1] = new JniArgumentValue((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object)campaigns).Handle);
                __args[2] = new JniArgumentValue((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reportingContext).Handle);
                __args[3] = new JniArgumentValue((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object)message).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onExecutionInterrupted.(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;)V", this, __args);
            }
            finally
            {
                // Frees the one reference this method created, then keeps the three peer arguments
                // alive until the call is complete.
                JNIEnv.DeleteLocalRef(native_scheduleId);
                GC.KeepAlive(campaigns);
                GC.KeepAlive(reportingContext);
                GC.KeepAlive(message);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onExecutionInvalidated' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("onExecutionInvalidated", "(Ljava/lang/String;)V", "GetOnExecutionInvalidated_Ljava_lang_String_Handler")]
        public virtual unsafe void OnExecutionInvalidated(string? scheduleId)
        {
            // Creates the single string argument, which is freed in the finally clause below.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scheduleId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onExecutionInvalidated.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_scheduleId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onMessageScheduleFinished' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("onMessageScheduleFinished", "(Ljava/lang/String;)V", "GetOnMessageScheduleFinished_Ljava_lang_String_Handler")]
        public virtual unsafe void OnMessageScheduleFinished(string? scheduleId)
        {
            // Uses the same one-string pattern as OnExecutionInvalidated, with a different Java
            // method key.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_scheduleId);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onMessageScheduleFinished.(Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_scheduleId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onNewMessageSchedule' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage']]"
        [Register("onNewMessageSchedule", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V", "GetOnNewMessageSchedule_Ljava_lang_String_Lcom_elnonix_iam_InAppMessage_Handler")]
        public virtual unsafe void OnNewMessageSchedule(string? scheduleId, global::ElnoNix.Iam.InAppMessage? message)
        {
            // The schedule ID becomes a temporary Java string, and the message is passed by its
            // existing handle.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_scheduleId);
                __args[1] = new JniArgumentValue((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object)message).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onNewMessageSchedule.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_scheduleId);
                GC.KeepAlive(message);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='onPrepare' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.json.JsonValue'] and parameter[3][@type='com.elnonix.json.JsonValue'] and parameter[4][@type='com.elnonix.iam.InAppMessage'] and parameter[5][@type='com.elnonix.automation.AutomationDriver.PrepareScheduleCallback']]"
        [Register("onPrepare", "(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V", "GetOnPrepare_Ljava_lang_String_Lcom_elnonix_json_JsonValue_Lcom_elnonix_json_JsonValue_Lcom_elnonix_iam_InAppMessage_Lcom_elnonix_automation_AutomationDriver_PrepareScheduleCallback_Handler")]
        public virtual unsafe void OnPrepare(string? scheduleId, global::ElnoNix.Json.JsonValue? campaigns, global::ElnoNix.Json.JsonValue? reportingContext, global::ElnoNix.Iam.InAppMessage? inAppMessage, global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback? @callback)
        {
            // The five arguments are placed in the same order as the Java descriptor: string,
            // JSON, JSON, message, callback.
            IntPtr native_scheduleId = JNIEnv.NewString(scheduleId);
            try
            {
                // There are five slots, one for each parameter in the descriptor. Writing past
                // them would corrupt the stack frame.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue(native_scheduleId);
                __args[1] = new JniArgumentValue((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object)campaigns).Handle);
                __args[2] = new JniArgumentValue((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object)reportingContext).Handle);
                __args[3] = new JniArgumentValue((inAppMessage == null) ? IntPtr.Zero : ((global::Java.Lang.Object)inAppMessage).Handle);
                __args[4] = new JniArgumentValue((@callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)@callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onPrepare.(Ljava/lang/String;Lcom/elnonix/json/JsonValue;Lcom/elnonix/json/JsonValue;Lcom/elnonix/iam/InAppMessage;Lcom/elnonix/automation/AutomationDriver$PrepareScheduleCallback;)V", this, __args);
            }
            finally
            {
                // The string reference is the only one owned by this method. The other four
                // arguments are only kept alive until the Java call has returned.
                JNIEnv.DeleteLocalRef(native_scheduleId);
                GC.KeepAlive(campaigns);
                GC.KeepAlive(reportingContext);
                GC.KeepAlive(inAppMessage);
                GC.KeepAlive(@callback);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageListener']]"
        [Register("removeListener", "(Lcom/elnonix/iam/InAppMessageListener;)V", "GetRemoveListener_Lcom_elnonix_iam_InAppMessageListener_Handler")]
        public virtual unsafe void RemoveListener(global::ElnoNix.Iam.IInAppMessageListener? listener)
        {
            // Shares the listener pattern of AddListener, so the same managed object must be
            // passed to remove what was added.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeListener.(Lcom/elnonix/iam/InAppMessageListener;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='setAdapterFactory' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessageAdapter.Factory']]"
        [Register("setAdapterFactory", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageAdapter$Factory;)V", "GetSetAdapterFactory_Ljava_lang_String_Lcom_elnonix_iam_InAppMessageAdapter_Factory_Handler")]
        public virtual unsafe void SetAdapterFactory(string? displayType, global::ElnoNix.Iam.IInAppMessageAdapterFactory? factory)
        {
            // The display type string is converted first. It serves as the key the factory is
            // registered under in the Java call.
            IntPtr native_displayType = JNIEnv.NewString(displayType);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_displayType);
                __args[1] = new JniArgumentValue((factory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)factory).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setAdapterFactory.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessageAdapter$Factory;)V", this, __args);
            }
            finally
            {
                // Frees the key string's local reference but leaves the factory's handle with its
                // peer.
                JNIEnv.DeleteLocalRef(native_displayType);
                GC.KeepAlive(factory);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='setDisplayDelegate' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageManager.DisplayDelegate']]"
        [Register("setDisplayDelegate", "(Lcom/elnonix/iam/InAppMessageManager$DisplayDelegate;)V", "GetSetDisplayDelegate_Lcom_elnonix_iam_InAppMessageManager_DisplayDelegate_Handler")]
        public virtual unsafe void SetDisplayDelegate(global::ElnoNix.Iam.InAppMessageManager.IDisplayDelegate? displayDelegate)
        {
            // Only keeps the delegate alive around the call, because its handle belongs to the
            // delegate's own peer.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((displayDelegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object)displayDelegate).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDisplayDelegate.(Lcom/elnonix/iam/InAppMessageManager$DisplayDelegate;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(displayDelegate);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='setDisplayInterval' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
        [Register("setDisplayInterval", "(JLjava/util/concurrent/TimeUnit;)V", "GetSetDisplayInterval_JLjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe void SetDisplayInterval(long time, global::Java.Util.Concurrent.TimeUnit? timeUnit)
        {
            // time travels as a raw 64-bit value, so only the TimeUnit needs protection from
            // collection.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // This constructor overload stores a Java long, matching the J at the start of the
                // descriptor.
                __args[0] = new JniArgumentValue(time);
                __args[1] = new JniArgumentValue((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object)timeUnit).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setDisplayInterval.(JLjava/util/concurrent/TimeUnit;)V", this, __args);
            }
            finally
            {
                // Keeps the TimeUnit wrapper reachable until Java has read the enum argument.
                GC.KeepAlive(timeUnit);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='setMessageExtender' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessageExtender']]"
        [Register("setMessageExtender", "(Lcom/elnonix/iam/InAppMessageExtender;)V", "GetSetMessageExtender_Lcom_elnonix_iam_InAppMessageExtender_Handler")]
        public virtual unsafe void SetMessageExtender(global::ElnoNix.Iam.IInAppMessageExtender? extender)
        {
            // Passes the extender by handle, with null becoming a Java null.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((extender == null) ? IntPtr.Zero : ((global::Java.Lang.Object)extender).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setMessageExtender.(Lcom/elnonix/iam/InAppMessageExtender;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(extender);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessageManager']/method[@name='setOnRequestDisplayCoordinatorCallback' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.OnRequestDisplayCoordinatorCallback']]"
        [Register("setOnRequestDisplayCoordinatorCallback", "(Lcom/elnonix/iam/OnRequestDisplayCoordinatorCallback;)V", "GetSetOnRequestDisplayCoordinatorCallback_Lcom_elnonix_iam_OnRequestDisplayCoordinatorCallback_Handler")]
        public virtual unsafe void SetOnRequestDisplayCoordinatorCallback(global::ElnoNix.Iam.IOnRequestDisplayCoordinatorCallback? callback)
        {
            // Passes the coordinator callback by handle and keeps it reachable until the Java call
            // completes.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((callback == null) ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("setOnRequestDisplayCoordinatorCallback.(Lcom/elnonix/iam/OnRequestDisplayCoordinatorCallback;)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Creates an IInAppMessageListenerImplementor bound to this manager instance, so that it
        /// can be registered as a Java listener.
        /// </summary>
        IInAppMessageListenerImplementor __CreateIInAppMessageListenerImplementor()
        {
            return new IInAppMessageListenerImplementor(this);
        }

        /// <summary>
        /// Wraps a Java object that implements the Delegate interface but has no managed
        /// implementation, so that C# code can call it through IDelegate.
        /// </summary>
        [Register("com/elnonix/iam/InAppMessageManager$Delegate", DoNotGenerateAcw = true)]
        internal class IDelegateInvoker : Java.Lang.Object, InAppMessageManager.IDelegate
        {
            /// <summary>
            /// This is the Java class of the wrapped object itself, not of the interface. It is
            /// held as a global reference so method IDs can be looked up on it later.
            /// </summary>
            IntPtr class_ref;

            /// <summary>
            /// The member table for the interface's Java type. Validate uses it to check incoming
            /// handles.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppMessageManager$Delegate", typeof(IDelegateInvoker));

            /// <summary>
            /// Returns the interface's class handle. Validate tests incoming objects against it.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the wrapped object's own class, so threshold checks compare against the
            /// concrete Java type.
            /// </summary>
            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Hides the inherited GetObject so that callers get the interface type back. An
            /// existing peer is reused when one is registered.
            /// </summary>
            public static new ElnoNix.Iam.InAppMessageManager.IDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager.IDelegate>(handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so an object of the wrong type is
            /// rejected before any peer is created for it.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                // The exception message names the object's actual Java class, to make a failed
                // conversion easy to trace.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type '" +
                            "com.elnonix.iam.InAppMessageManager.Delegate" + "'.");
                return handle;
            }

            /// <summary>
            /// Releases the class reference that was created in the constructor. It runs whether
            /// disposal is explicit or comes from finalization.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                // The zero check prevents a double delete when Dispose runs more than once.
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                // Clearing the field marks the reference as released, so a later call skips the
                // delete.
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs inside the base call, so an invalid handle throws before the base
            /// class takes ownership of it.
            /// </summary>
            public IDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Asks JNI for the object's runtime class, which comes back as a local reference.
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                // Promotes the class to a global reference, because local references stop being
                // valid once the current native frame returns.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local copy is no longer needed once the global reference exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Caches the callback delegate that lets Java call onReadinessChanged on a managed
            /// IDelegate implementation.
            /// </summary>
            static Delegate? cb_onReadinessChanged;

            static Delegate GetOnReadinessChangedHandler()
            {
                if (cb_onReadinessChanged == null)
                    cb_onReadinessChanged = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_OnReadinessChanged);
                return cb_onReadinessChanged;
            }

            /// <summary>
            /// The interface's Register attribute points Java-to-managed calls here. This happens
            /// for managed classes that implement IDelegate.
            /// </summary>
            static void n_OnReadinessChanged(IntPtr jnienv, IntPtr native__this)
            {
                // The null-forgiving operator assumes Java only calls this on an object that has a
                // managed peer.
                Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager.IDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.OnReadinessChanged();
            }

            /// <summary>
            /// Caches the Java method ID for each instance. It starts at zero and is filled in on
            /// the first call.
            /// </summary>
            IntPtr id_onReadinessChanged;

            /// <summary>
            /// Calls the Java method on the wrapped object, looking up its ID only once.
            /// </summary>
            public void OnReadinessChanged()
            {
                // The ID is found on the object's concrete class, which resolves the interface
                // method implemented by that class.
                if (id_onReadinessChanged == IntPtr.Zero)
                    id_onReadinessChanged = JNIEnv.GetMethodID (class_ref, "onReadinessChanged", "()V");
                // Makes a plain virtual JNI call with no arguments, so nothing needs to be
                // converted or freed.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onReadinessChanged);
            }

        }
        /// <summary>
        /// Wraps a Java DisplayDelegate object that has no managed implementation, so that C# code
        /// can call IsReady on it.
        /// </summary>
        [Register("com/elnonix/iam/InAppMessageManager$DisplayDelegate", DoNotGenerateAcw = true)]
        internal class IDisplayDelegateInvoker : Java.Lang.Object, InAppMessageManager.IDisplayDelegate
        {
            /// <summary>
            /// Holds the wrapped object's concrete Java class as a global reference, which is
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

            static readonly JniPeerMembers _members = new XAPeerMembers("com/elnonix/iam/InAppMessageManager$DisplayDelegate", typeof(IDisplayDelegateInvoker));

            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass {
                // Compares calls against the wrapped object's actual class rather than the
                // interface.
                get { return class_ref; }
            }

            [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the interface type, reusing an existing peer for the handle if one is
            /// registered.
            /// </summary>
            public static new ElnoNix.Iam.InAppMessageManager.IDisplayDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager.IDisplayDelegate>(handle, transfer);
            }

            /// <summary>
            /// Rejects handles whose objects do not implement DisplayDelegate, before the base
            /// constructor runs.
            /// </summary>
            static IntPtr Validate(IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type '" +
                            "com.elnonix.iam.InAppMessageManager.DisplayDelegate" + "'.");
                return handle;
            }

            /// <summary>
            /// Frees the global class reference once. Zeroing the field makes any repeated Dispose
            /// harmless.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validates the handle first, then keeps the object's class as a global reference for
            /// the method lookups below.
            /// </summary>
            public IDisplayDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Caches the delegate Java uses to reach a managed IsReady implementation.
            /// </summary>
            static Delegate? cb_isReady_Lcom_elnonix_iam_InAppMessage_;

            static Delegate GetIsReady_Lcom_elnonix_iam_InAppMessage_Handler()
            {
                if (cb_isReady_Lcom_elnonix_iam_InAppMessage_ == null)
                    cb_isReady_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, bool>)n_IsReady_Lcom_elnonix_iam_InAppMessage_);
                return cb_isReady_Lcom_elnonix_iam_InAppMessage_;
            }

            /// <summary>
            /// Converts the message handle, calls the managed IsReady and returns its bool to Java
            /// as a JNI boolean.
            /// </summary>
            static bool n_IsReady_Lcom_elnonix_iam_InAppMessage_(IntPtr jnienv, IntPtr native__this, IntPtr native_message)
            {
                // Null-forgiving, because a call from Java arrives on an object that has a managed
                // peer.
                ElnoNix.Iam.InAppMessageManager.IDisplayDelegate __this = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessageManager.IDisplayDelegate>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                ElnoNix.Iam.InAppMessage? message = Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage>(native_message, JniHandleOwnership.DoNotTransfer);
                bool __ret = __this.IsReady(message);
                return __ret;
            }

            /// <summary>
            /// This method ID is cached per instance and looked up the first time IsReady is
            /// called.
            /// </summary>
            IntPtr id_isReady_Lcom_elnonix_iam_InAppMessage_;

            /// <summary>
            /// Calls the Java isReady on the wrapped object and returns its answer. A null message
            /// is passed as a Java null.
            /// </summary>
            public unsafe bool IsReady(ElnoNix.Iam.InAppMessage? message)
            {
                if (id_isReady_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
                    id_isReady_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "isReady", "(Lcom/elnonix/iam/InAppMessage;)Z");
                // Uses a single JValue slot for the message handle, allocated on the stack.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
                // Makes a direct JNI boolean call. The message's handle is not deleted, because
                // its peer still owns it.
                bool __rm = JNIEnv.CallBooleanMethod(((global::Java.Lang.Object) this).Handle, id_isReady_Lcom_elnonix_iam_InAppMessage_, __args);
                return __rm;
            }

        }

        /// <summary>
        /// Java objects of this interface that have no managed implementation are wrapped in the
        /// invoker type named in the third Register argument.
        /// </summary>
        [Register("com/elnonix/iam/InAppMessageManager$Delegate", "", "ElnoNix.Iam.InAppMessageManager/IDelegateInvoker")]
        public interface IDelegate : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// Names the handler getter on the invoker type and the assembly that holds it. The
            /// runtime uses it to link Java calls to managed implementations.
            /// </summary>
            [Register("onReadinessChanged", "()V", "GetOnReadinessChangedHandler:ElnoNix.Iam.InAppMessageManager/IDelegateInvoker, PelroFen.Android.Automation")]
            void OnReadinessChanged();
        }

        /// <summary>
        /// Java objects of this interface without a managed implementation are wrapped in
        /// IDisplayDelegateInvoker.
        /// </summary>
        [Register("com/elnonix/iam/InAppMessageManager$DisplayDelegate", "", "ElnoNix.Iam.InAppMessageManager/IDisplayDelegateInvoker")]
        public interface IDisplayDelegate : IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// A managed implementation answers Java's isReady through the handler getter named
            /// here, which lives on the invoker type.
            /// </summary>
            [Register("isReady", "(Lcom/elnonix/iam/InAppMessage;)Z", "GetIsReady_Lcom_elnonix_iam_InAppMessage_Handler:ElnoNix.Iam.InAppMessageManager/IDisplayDelegateInvoker, PelroFen.Android.Automation")]
            bool IsReady(ElnoNix.Iam.InAppMessage? message);
        }
    }
}
