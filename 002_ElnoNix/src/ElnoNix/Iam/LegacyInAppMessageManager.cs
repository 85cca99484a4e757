/*
 * Exposes a Java in-app message manager to C# and lets C# code plug extenders into it. Calls from
 * C# go one way: each member packs its arguments into JNI argument slots and invokes the Java
 * method through the shared `_members` table, keyed by "name.signature". Calls from Java go the
 * other way: the static `n_` methods, reached through the cached delegates returned by the
 * `Get…Handler` methods, resolve the managed peer and call its virtual member, so C# overrides run
 * when Java calls them. The two nested invoker classes wrap Java objects that implement the
 * extender interfaces but have no managed peer, so C# can call them through
 * `IMessageBuilderExtender` and `IScheduleBuilderExtender`. An instance comes either from the
 * public constructor, which creates a new Java object, or from `Shared`, which returns the
 * instance the Java side exposes.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace ElnoNix.Iam
{
    /// <summary>
    /// DoNotGenerateAcw tells the build not to emit a Java callable wrapper for this type, because
    /// the Java class named here already exists and this type only binds to it.
    /// </summary>
    [Register ("com/elnonix/iam/LegacyInAppMessageManager", DoNotGenerateAcw = true)]
    public class LegacyInAppMessageManager: AirshipComponent
    {
        /// <summary>
        /// Register maps each constant to the Java field of the same name. C# const values are
        /// copied into every assembly that uses them, so changing a value here has no effect on
        /// callers until they are recompiled.
        /// </summary>
        [Register ("DEFAULT_BORDER_RADIUS_DP")]
        public const float DefaultBorderRadiusDp = 2f;

        /// <summary>
        /// The value is kept exactly as the Java field holds it, and is passed around as a plain
        /// int.
        /// </summary>
        [Register ("DEFAULT_PRIMARY_COLOR")]
        public const int DefaultPrimaryColor = -1;

        [Register ("DEFAULT_SECONDARY_COLOR")]
        public const int DefaultSecondaryColor = -16777216;

        /// <summary>
        /// Delegate caches start as null and are filled by the matching Get…Handler on first use,
        /// then reused. Because they are static, the same delegate stays rooted while native code
        /// may still call it.
        /// </summary>
        static Delegate cb_getDisplayAsapEnabled;
        static Delegate cb_setDisplayAsapEnabled_Z;
        static Delegate cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_;
        static Delegate cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_;

        /// <summary>
        /// Holds the single per-type lookup table that every instance and static call in this class
        /// goes through. The class name string must match the Register attribute on the class, or
        /// the method lookups resolve against the wrong Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/LegacyInAppMessageManager", typeof (LegacyInAppMessageManager));

        /// <summary>
        /// Returns the handle already held by `_members`, without creating a new reference, so
        /// callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
        /// the new wrapper takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected LegacyInAppMessageManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Passing IntPtr.Zero to the base constructor leaves no Java object behind this wrapper
        /// yet; the body creates it.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/automation/InAppAutomation;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/push/PushManager;)V", "")]
        public unsafe LegacyInAppMessageManager (Android.Content.Context context, PreferenceDataStore preferenceDataStore, ElnoNix.Automation.InAppAutomation inAppAutomation, ElnoNix.Analytics.AnalyticsClass analytics, ElnoNix.Push.PushManager push) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/automation/InAppAutomation;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/push/PushManager;)V";

            // Handle is already set when the runtime is activating this peer for a Java object
            // that was created first. Creating another Java object here would leave that one
            // without a managed partner.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // One stack slot per constructor parameter. The slots are valid only inside this
                // method. A null argument becomes IntPtr.Zero, which Java sees as null.
                JniArgumentValue* args = stackalloc JniArgumentValue [5];
                args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
                args [2] = new JniArgumentValue ((inAppAutomation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppAutomation).Handle);
                args [3] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
                args [4] = new JniArgumentValue ((push == null) ? IntPtr.Zero : ((global::Java.Lang.Object) push).Handle);
                // StartCreateInstance receives GetType(), so a managed subclass gets its own Java
                // class instead of the base one. SetHandle must run before FinishCreateInstance,
                // so that any Java callback made while the Java constructor runs can already find
                // this peer. TransferLocalRef makes the wrapper take over the returned local
                // reference.
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, args);
            } finally {
                // Each managed wrapper is kept reachable until the JNI call returns. Otherwise a
                // collection could release a Java reference whose raw handle is still sitting in
                // `args`.
                GC.KeepAlive (context);
                GC.KeepAlive (preferenceDataStore);
                GC.KeepAlive (inAppAutomation);
                GC.KeepAlive (analytics);
                GC.KeepAlive (push);
            }
        }

        /// <summary>
        /// Found by name through the connector string in the property's Register attribute. The
        /// runtime calls it when it registers native methods for a managed subclass that overrides
        /// DisplayAsapEnabled. `_JniMarshal_PP_Z` takes the env and `this` pointers and returns a
        /// boolean.
        /// </summary>
        static Delegate GetGetDisplayAsapEnabledHandler ()
        {
            if (cb_getDisplayAsapEnabled == null)
                cb_getDisplayAsapEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_GetDisplayAsapEnabled));
            return cb_getDisplayAsapEnabled;
        }

        /// <summary>
        /// Java's call to getDisplayAsapEnabled arrives here. The peer is looked up with
        /// DoNotTransfer because the reference belongs to the calling frame, and going through the
        /// virtual property makes a managed override answer.
        /// </summary>
        static bool n_GetDisplayAsapEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var manager = global::Java.Lang.Object.GetObject<LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return manager.DisplayAsapEnabled;
        }

        static Delegate GetSetDisplayAsapEnabled_ZHandler ()
        {
            if (cb_setDisplayAsapEnabled_Z == null)
                cb_setDisplayAsapEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetDisplayAsapEnabled_Z));
            return cb_setDisplayAsapEnabled_Z;
        }

        /// <summary>
        /// The setter counterpart: Java's boolean argument is passed straight to the virtual
        /// property setter.
        /// </summary>
        static void n_SetDisplayAsapEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var manager = global::Java.Lang.Object.GetObject<LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            manager.DisplayAsapEnabled = enabled;
        }

        /// <summary>
        /// The getter and the setter each register their own Java method. InvokeVirtual… performs a
        /// virtual Java call, so an override in a Java subclass is honored. In the signatures, Z
        /// marks a boolean.
        /// </summary>
        public virtual unsafe bool DisplayAsapEnabled {
            [Register ("getDisplayAsapEnabled", "()Z", "GetGetDisplayAsapEnabledHandler")]
            get {
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("getDisplayAsapEnabled.()Z", this, null);
            }
            [Register ("setDisplayAsapEnabled", "(Z)V", "GetSetDisplayAsapEnabled_ZHandler")]
            set {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDisplayAsapEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Same lazy-cache pattern as above. `_JniMarshal_PPL_V` takes the env pointer, `this` and
        /// one object reference, and returns nothing.
        /// </summary>
        static Delegate GetSetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_Handler ()
        {
            if (cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_ == null)
                cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_));
            return cb_setMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_;
        }

        static void n_SetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_messageBuilderExtender)
        {
            var manager = global::Java.Lang.Object.GetObject<LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // If the Java extender has no managed peer, the runtime wraps it with the invoker type
            // named in the interface's Register attribute.
            var messageBuilderExtender = global::Java.Lang.Object.GetObject<IMessageBuilderExtender> (native_messageBuilderExtender, JniHandleOwnership.DoNotTransfer);
            manager.SetMessageBuilderExtender (messageBuilderExtender);
        }

        /// <summary>
        /// The explicit cast to Java.Lang.Object means any implementation of
        /// IMessageBuilderExtender must derive from Java.Lang.Object; any other implementation
        /// makes the cast throw InvalidCastException. Passing null sends a Java null.
        /// </summary>
        [Register ("setMessageBuilderExtender", "(Lcom/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V", "GetSetMessageBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_MessageBuilderExtender_Handler")]
        public virtual unsafe void SetMessageBuilderExtender (IMessageBuilderExtender messageBuilderExtender)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue ((messageBuilderExtender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) messageBuilderExtender).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setMessageBuilderExtender.(Lcom/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V", this, args);
            } finally {
                GC.KeepAlive (messageBuilderExtender);
            }
        }

        /// <summary>
        /// Mirrors the message-extender handler, for the schedule extender's setter.
        /// </summary>
        static Delegate GetSetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_Handler ()
        {
            if (cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_ == null)
                cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_));
            return cb_setScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_;
        }

        /// <summary>
        /// Java's setScheduleBuilderExtender call arrives here; it resolves both peers without
        /// taking ownership and goes through the virtual C# setter.
        /// </summary>
        static void n_SetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleBuilderExtender)
        {
            var manager = global::Java.Lang.Object.GetObject<LegacyInAppMessageManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var scheduleBuilderExtender = global::Java.Lang.Object.GetObject<IScheduleBuilderExtender> (native_scheduleBuilderExtender, JniHandleOwnership.DoNotTransfer);
            manager.SetScheduleBuilderExtender (scheduleBuilderExtender);
        }

        /// <summary>
        /// Same marshaling and ownership rules as SetMessageBuilderExtender, with the same cast
        /// requirement on implementations.
        /// </summary>
        [Register ("setScheduleBuilderExtender", "(Lcom/elnonix/iam/LegacyInAppMessageManager$ScheduleBuilderExtender;)V", "GetSetScheduleBuilderExtender_Lcom_elnonix_iam_LegacyInAppMessageManager_ScheduleBuilderExtender_Handler")]
        public virtual unsafe void SetScheduleBuilderExtender (IScheduleBuilderExtender scheduleBuilderExtender)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                args [0] = new JniArgumentValue ((scheduleBuilderExtender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduleBuilderExtender).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setScheduleBuilderExtender.(Lcom/elnonix/iam/LegacyInAppMessageManager$ScheduleBuilderExtender;)V", this, args);
            } finally {
                GC.KeepAlive (scheduleBuilderExtender);
            }
        }

        /// <summary>
        /// Static Java call with no arguments. The returned local reference is handed over with
        /// TransferLocalRef, so the wrapper becomes its owner. GetObject can return a peer that
        /// already exists for the same Java object instead of a new wrapper.
        /// </summary>
        [Register ("shared", "()Lcom/elnonix/iam/LegacyInAppMessageManager;", "")]
        public static unsafe LegacyInAppMessageManager Shared ()
        {
            var reference = _members.StaticMethods.InvokeObjectMethod ("shared.()Lcom/elnonix/iam/LegacyInAppMessageManager;", null);
            return global::Java.Lang.Object.GetObject<LegacyInAppMessageManager> (reference.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Wraps any Java object that implements the nested MessageBuilderExtender interface. The
        /// `$` in the registered name marks a Java nested type.
        /// </summary>
        [Register ("com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender", DoNotGenerateAcw = true)]
        internal class IMessageBuilderExtenderInvoker : global::Java.Lang.Object, IMessageBuilderExtender
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender", typeof (IMessageBuilderExtenderInvoker));

            /// <summary>
            /// A global reference to the wrapped object's actual Java class, which may be an
            /// implementing class, unlike `java_class_ref`, which is the interface itself. The
            /// `extend` method ID is looked up against this class, and the ID is cached per
            /// instance, staying zero until the first Extend call.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
            IntPtr id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                // Returns the object's own class, not the interface class.
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static IMessageBuilderExtender GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IMessageBuilderExtender> (handle, transfer);
            }

            /// <summary>
            /// Runs before the base constructor takes the handle, so a handle of the wrong type
            /// throws InvalidCastException, naming the object's Java class, before any wrapper
            /// state exists.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.iam.LegacyInAppMessageManager.MessageBuilderExtender'.");
                return handle;
            }

            /// <summary>
            /// The class reference is deleted only while it is non-zero and is cleared afterwards,
            /// so a repeated Dispose does not delete it twice. The base call then releases the
            /// object's own handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// GetObjectClass returns a local reference, which would become invalid when the
            /// current JNI frame ends. It is promoted to a global reference for the lifetime of the
            /// invoker, and the local one is deleted so it does not take up the local reference
            /// table.
            /// </summary>
            public IMessageBuilderExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr localRef = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (localRef);
                JNIEnv.DeleteLocalRef (localRef);
            }

            /// <summary>
            /// `_JniMarshal_PPLLL_L` takes the env pointer, `this` and three object references, and
            /// returns one object reference.
            /// </summary>
            static Delegate GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler ()
            {
                if (cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == null)
                    cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_));
                return cb_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
            }

            /// <summary>
            /// Java's call to extend arrives here. All four handles belong to the calling frame,
            /// hence DoNotTransfer. The builder that comes back is turned into a new local
            /// reference, which becomes the value Java receives.
            /// </summary>
            static IntPtr n_Extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_builder, IntPtr native_legacyMessage)
            {
                var extender = global::Java.Lang.Object.GetObject<IMessageBuilderExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var context = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
                var builder = global::Java.Lang.Object.GetObject<InAppMessage.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
                var legacyMessage = global::Java.Lang.Object.GetObject<LegacyInAppMessage> (native_legacyMessage, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (extender.Extend (context, builder, legacyMessage));
            }

            /// <summary>
            /// Calls the Java `extend` method directly on this object. The method ID is fetched
            /// once per instance on the first call. Only `context` needs a cast to reach Handle;
            /// the other two are already Java.Lang.Object types. The returned local reference is
            /// taken over with TransferLocalRef.
            /// </summary>
            public unsafe InAppMessage.Builder Extend (Android.Content.Context context, InAppMessage.Builder builder, LegacyInAppMessage legacyMessage)
            {
                if (id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == IntPtr.Zero)
                    id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNIEnv.GetMethodID (class_ref, "extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;");
                JValue* args = stackalloc JValue [3];
                args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                args [1] = new JValue ((builder == null) ? IntPtr.Zero : builder.Handle);
                args [2] = new JValue ((legacyMessage == null) ? IntPtr.Zero : legacyMessage.Handle);
                return global::Java.Lang.Object.GetObject<InAppMessage.Builder> (JNIEnv.CallObjectMethod (Handle, id_extend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_, args), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same structure as IMessageBuilderExtenderInvoker, but for the ScheduleBuilderExtender
        /// interface, whose `extend` takes and returns a Schedule.Builder from the automation
        /// package.
        /// </summary>
        [Register ("com/elnonix/iam/LegacyInAppMessageManager$ScheduleBuilderExtender", DoNotGenerateAcw = true)]
        internal class IScheduleBuilderExtenderInvoker : global::Java.Lang.Object, IScheduleBuilderExtender
        {
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/LegacyInAppMessageManager$ScheduleBuilderExtender", typeof (IScheduleBuilderExtenderInvoker));

            /// <summary>
            /// Per-instance global reference to the wrapped object's class; it is used for the
            /// method-ID lookup and released in Dispose.
            /// </summary>
            IntPtr class_ref;
            static Delegate cb_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
            IntPtr id_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;

            static IntPtr java_class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static IScheduleBuilderExtender GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IScheduleBuilderExtender> (handle, transfer);
            }

            /// <summary>
            /// Rejects, before any wrapping, a handle that does not implement
            /// ScheduleBuilderExtender.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.elnonix.iam.LegacyInAppMessageManager.ScheduleBuilderExtender'.");
                return handle;
            }

            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Keeps the object's class alive across JNI frames by holding it as a global reference
            /// and freeing the temporary local one.
            /// </summary>
            public IScheduleBuilderExtenderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr localRef = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (localRef);
                JNIEnv.DeleteLocalRef (localRef);
            }

            static Delegate GetExtend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler ()
            {
                if (cb_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == null)
                    cb_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_L (n_Extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_));
                return cb_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_;
            }

            /// <summary>
            /// Entry point for Java calls to `extend`. Every argument stays owned by the Java
            /// frame, while the result is passed back as a fresh local reference.
            /// </summary>
            static IntPtr n_Extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_builder, IntPtr native_legacyMessage)
            {
                var extender = global::Java.Lang.Object.GetObject<IScheduleBuilderExtender> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var context = global::Java.Lang.Object.GetObject<Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
                var builder = global::Java.Lang.Object.GetObject<ElnoNix.Automation.Schedule.Builder> (native_builder, JniHandleOwnership.DoNotTransfer);
                var legacyMessage = global::Java.Lang.Object.GetObject<LegacyInAppMessage> (native_legacyMessage, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (extender.Extend (context, builder, legacyMessage));
            }

            /// <summary>
            /// The method ID is resolved on the first call and reused after that. The Java
            /// signature string must exactly match the Java method; a mismatch makes the lookup
            /// fail.
            /// </summary>
            public unsafe ElnoNix.Automation.Schedule.Builder Extend (Android.Content.Context context, ElnoNix.Automation.Schedule.Builder builder, LegacyInAppMessage legacyMessage)
            {
                if (id_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ == IntPtr.Zero)
                    id_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_ = JNIEnv.GetMethodID (class_ref, "extend", "(Landroid/content/Context;Lcom/elnonix/automation/Schedule$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/automation/Schedule$Builder;");
                JValue* args = stackalloc JValue [3];
                args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                args [1] = new JValue ((builder == null) ? IntPtr.Zero : builder.Handle);
                args [2] = new JValue ((legacyMessage == null) ? IntPtr.Zero : legacyMessage.Handle);
                return global::Java.Lang.Object.GetObject<ElnoNix.Automation.Schedule.Builder> (JNIEnv.CallObjectMethod (Handle, id_extend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_, args), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The third Register argument names the invoker that wraps Java-only implementations. A
        /// managed class implementing this interface becomes visible to Java as an implementation
        /// of MessageBuilderExtender.
        /// </summary>
        [Register ("com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender", "", "ElnoNix.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker")]
        public interface IMessageBuilderExtender: IJavaObject, IDisposable, IJavaPeerable
        {
            /// <summary>
            /// The connector string names the handler method and the type that holds it. The
            /// runtime reaches it when registering an `extend` implementation written in C#.
            /// </summary>
            [Register ("extend", "(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;", "GetExtend_Landroid_content_Context_Lcom_elnonix_iam_InAppMessage_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler:ElnoNix.Iam.LegacyInAppMessageManager/IMessageBuilderExtenderInvoker, PelroFen.Android.Automation")]
            InAppMessage.Builder Extend(Android.Content.Context context, InAppMessage.Builder builder, LegacyInAppMessage legacyMessage);
        }

        /// <summary>
        /// The schedule counterpart. It has the same rules, but `Extend` receives and returns a
        /// Schedule.Builder.
        /// </summary>
        [Register ("com/elnonix/iam/LegacyInAppMessageManager$ScheduleBuilderExtender", "", "ElnoNix.Iam.LegacyInAppMessageManager/IScheduleBuilderExtenderInvoker")]
        public interface IScheduleBuilderExtender: IJavaObject, IDisposable, IJavaPeerable
        {
            [Register ("extend", "(Landroid/content/Context;Lcom/elnonix/automation/Schedule$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/automation/Schedule$Builder;", "GetExtend_Landroid_content_Context_Lcom_elnonix_automation_Schedule_Builder_Lcom_elnonix_iam_LegacyInAppMessage_Handler:ElnoNix.Iam.LegacyInAppMessageManager/IScheduleBuilderExtenderInvoker, PelroFen.Android.Automation")]
            Automation.Schedule.Builder Extend(Android.Content.Context context, Automation.Schedule.Builder builder, LegacyInAppMessage legacyMessage);
        }
    }
}
