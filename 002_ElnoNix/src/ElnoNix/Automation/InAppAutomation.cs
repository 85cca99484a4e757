/*
 * Exposes the Java in-app automation component to managed code by forwarding each public member to
 * the Java method of the same name through one shared peer-member table. Managed arguments become
 * JNI handles on the way in, and returned Java objects are wrapped on the way out. Each virtual
 * member also has a lazily cached delegate and a static n_ callback, so that when a managed
 * subclass overrides the member, calls that start in Java reach the managed override. Most query
 * and cancel operations take a string key and return a PendingResult. Schedule has two overloads,
 * told apart only by their JNI signature. Shared returns the Java-side instance without any
 * managed construction.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Runtime;
using Com.Elnonix.Config;
using Com.Elnonix.Contacts;
using Java.Interop;
using Java.Lang;
using ElnoNix.Analytics;
using ElnoNix.Channel;
using ElnoNix.Iam;
using ElnoNix.RemoteData;

namespace ElnoNix.Automation
{
	/// <summary>
	/// Managed peer of the Java class com/elnonix/automation/InAppAutomation. DoNotGenerateAcw
	/// means no Java callable wrapper is generated for this type, so it binds the existing Java
	/// class and Java code never sees a generated subclass of it.
	/// </summary>
	[Register ("com/elnonix/automation/InAppAutomation", DoNotGenerateAcw = true)]
	public class InAppAutomation
		: AirshipComponent, IInAppAutomationScheduler
	{
		/// <summary>
		/// Single per-type table that resolves the Java class once and caches method IDs. Each
		/// lookup is keyed by a "name.signature" string, such as "isPaused.()Z". Every call in this
		/// class goes through it, so those strings must match the Java methods exactly or lookup
		/// fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/InAppAutomation", typeof (InAppAutomation));

		/// <summary>
		/// Raw JNI class handle taken from the cached peer type, for code that needs the jclass
		/// directly. It is not a new reference, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime, not user code, reads this override. It returns the shared table so
		/// base-class machinery resolves members against this Java class rather than the base
		/// component's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime uses the threshold class and type to tell whether an instance is exactly
		/// this bound type or a managed subclass of it. It bases the choice between direct and
		/// virtual dispatch on that answer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Pairs with ThresholdClass. ManagedPeerType is the typeof(InAppAutomation) passed when
		/// _members was built, so a subclass still reports this type as its threshold.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor the runtime calls when a Java InAppAutomation reaches managed code
		/// and no wrapper exists yet. The transfer value tells the base whether to take over or
		/// copy the incoming reference.
		/// </summary>
		protected InAppAutomation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java InAppAutomation from its eight collaborators. The base call
		/// deliberately leaves Handle empty so that the body can decide whether a Java object still
		/// needs creating.
		/// </summary>
		[Register(".ctor", "(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/contacts/Contact;)V", "")]
		public unsafe InAppAutomation(global::Android.Content.Context context, global::ElnoNix.PreferenceDataStore preferenceDataStore, global::Com.Elnonix.Config.AirshipRuntimeConfig runtimeConfig, global::ElnoNix.PrivacyManager privacyManager, global::ElnoNix.Analytics.AnalyticsClass analytics, global::ElnoNix.RemoteData.RemoteData remoteData, global::ElnoNix.Channel.AirshipChannel airshipChannel, global::Com.Elnonix.Contacts.Contact contact) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object was activated on behalf of an
			// existing Java instance. Creating a second Java object here would orphan the first,
			// so the constructor stops.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				// One JNI argument slot per constructor parameter, on the stack so nothing is
				// allocated on the managed heap. The order of slots must follow the signature
				// string exactly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				// A null managed argument is passed as a zero handle, which Java receives as null.
				// The same pattern repeats for all eight parameters, with no null check beyond it.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((preferenceDataStore == null) ? IntPtr.Zero : ((global::Java.Lang.Object) preferenceDataStore).Handle);
				__args [2] = new JniArgumentValue ((runtimeConfig == null) ? IntPtr.Zero : ((global::Java.Lang.Object) runtimeConfig).Handle);
				__args [3] = new JniArgumentValue ((privacyManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privacyManager).Handle);
				__args [4] = new JniArgumentValue ((analytics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				__args [5] = new JniArgumentValue ((remoteData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) remoteData).Handle);
				__args [6] = new JniArgumentValue ((airshipChannel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airshipChannel).Handle);
				__args [7] = new JniArgumentValue ((contact == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contact).Handle);
				// Passing this.GetType() lets the peer table pick the Java class to instantiate. A
				// plain InAppAutomation gets the bound class built with the given signature. The
				// result is a local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/contacts/Contact;)V", this.GetType (), __args);
				// TransferLocalRef makes the base take ownership of the local reference and hold
				// its own durable reference. This must happen before FinishCreateInstance so the
				// object already has a handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction for the case where StartCreateInstance only allocated the
				// object, by running the Java constructor with the same arguments. It needs the
				// handle set one line earlier.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/config/AirshipRuntimeConfig;Lcom/elnonix/PrivacyManager;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/remotedata/RemoteData;Lcom/elnonix/channel/AirshipChannel;Lcom/elnonix/contacts/Contact;)V", this, __args);
			}
			finally
			{
				// Keeps each argument wrapper reachable until the JNI call returns. Without this,
				// the GC could collect a wrapper whose handle was copied into __args, and its Java
				// reference could be released mid-call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (preferenceDataStore);
				global::System.GC.KeepAlive (runtimeConfig);
				global::System.GC.KeepAlive (privacyManager);
				global::System.GC.KeepAlive (analytics);
				global::System.GC.KeepAlive (remoteData);
				global::System.GC.KeepAlive (airshipChannel);
				global::System.GC.KeepAlive (contact);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed getActionSchedules callback. It starts null and
		/// is filled on first request. The other cb_ fields in this class follow the same pattern.
		/// </summary>
		static Delegate cb_getActionSchedules;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on ActionSchedules. The runtime
		/// looks it up by name when it registers native methods for a managed subclass, so renaming
		/// it breaks that registration.
		/// </summary>
		static Delegate GetGetActionSchedulesHandler ()
		{
			// The delegate is built once and then reused. JNINativeWrapper wraps the n_ method so
			// managed exceptions are handled at the boundary instead of unwinding into Java
			// frames.
			if (cb_getActionSchedules == null)
				cb_getActionSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActionSchedules);
			return cb_getActionSchedules;
		}

		/// <summary>
		/// Entry point when Java calls getActionSchedules on an object whose managed type overrides
		/// the property. jnienv is the caller's JNI environment and native__this is the Java
		/// receiver.
		/// </summary>
		static IntPtr n_GetActionSchedules (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the receiver reference for the duration of the
			// callback. This call looks up the existing managed peer instead of taking ownership.
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual property, which reaches the subclass override. It then hands back
			// a fresh local reference that Java owns after the return; a null result becomes a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ActionSchedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java getActionSchedules. If called on a subclass instance, it is through
		/// this getter that a managed override and the n_ callback meet.
		/// </summary>
		public virtual unsafe global::ElnoNix.PendingResult ActionSchedules {
			[Register ("getActionSchedules", "()Lcom/elnonix/PendingResult;", "GetGetActionSchedulesHandler")]
			get {
				// A null argument pointer is correct here because getActionSchedules takes no
				// parameters. The returned reference is local and must be consumed before the
				// current JNI frame ends.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionSchedules.()Lcom/elnonix/PendingResult;", this, null);
				// TransferLocalRef lets GetObject release the local reference after wrapping it.
				// If a wrapper already exists for that Java object it is reused, and a zero handle
				// yields null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isEnabled;
#pragma warning disable 0169
		/// <summary>
		/// Obsolete because it serves the obsolete Enabled property. Marking it obsolete too stops
		/// the compiler warning about the use of Enabled inside the n_ callback.
		/// </summary>
		[Obsolete]
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		/// <summary>
		/// Marshals Java's boolean result straight back as a C# bool. No reference handling is
		/// needed because the value is primitive.
		/// </summary>
		[Obsolete]
		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		[Obsolete]
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// Receives the new flag from Java and assigns it through the virtual setter. A managed
		/// override of Enabled therefore sees writes made from Java as well.
		/// </summary>
		[Obsolete]
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Enabled = enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors carry their own Register attribute because Java exposes isEnabled and
		/// setEnabled as two separate methods, each with its own callback handler.
		/// </summary>
		[Obsolete("deprecated")]
		public virtual unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				// Boolean variant of the virtual call. The key "isEnabled.()Z" selects the
				// no-argument method returning a JNI boolean.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEnabled.()Z", this, null);
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				// A single slot holds the bool. JniArgumentValue stores it in JNI boolean form for
				// the "(Z)V" signature, and nothing needs releasing afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setEnabled.(Z)V", this, __args);
			}
		}

		static Delegate cb_getInAppMessageManager;
#pragma warning disable 0169
		static Delegate GetGetInAppMessageManagerHandler ()
		{
			if (cb_getInAppMessageManager == null)
				cb_getInAppMessageManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInAppMessageManager);
			return cb_getInAppMessageManager;
		}

		/// <summary>
		/// Same callback shape as the getActionSchedules callback. Here the wrapped object is an
		/// InAppMessageManager, and that object becomes the local reference Java receives.
		/// </summary>
		static IntPtr n_GetInAppMessageManager (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InAppMessageManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the managed wrapper for the Java message manager. Repeated calls give the same
		/// wrapper as long as the Java object and its wrapper are still alive.
		/// </summary>
		public virtual unsafe global::ElnoNix.Iam.InAppMessageManager InAppMessageManager {
			[Register ("getInAppMessageManager", "()Lcom/elnonix/iam/InAppMessageManager;", "GetGetInAppMessageManagerHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getInAppMessageManager.()Lcom/elnonix/iam/InAppMessageManager;", this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.InAppMessageManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMessageSchedules;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedulesHandler ()
		{
			if (cb_getMessageSchedules == null)
				cb_getMessageSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMessageSchedules);
			return cb_getMessageSchedules;
		}

		static IntPtr n_GetMessageSchedules (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MessageSchedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Message-schedule counterpart of ActionSchedules. It differs only in the Java method it
		/// calls, so a change to the call pattern here should be mirrored in the other schedule
		/// getters.
		/// </summary>
		public virtual unsafe global::ElnoNix.PendingResult MessageSchedules {
			[Register ("getMessageSchedules", "()Lcom/elnonix/PendingResult;", "GetGetMessageSchedulesHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessageSchedules.()Lcom/elnonix/PendingResult;", this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_isPaused;
#pragma warning disable 0169
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused == null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsPaused);
			return cb_isPaused;
		}

		/// <summary>
		/// Reads Paused through the virtual property, so a subclass override of the getter is
		/// honoured for calls that start in Java.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Paused;
		}
#pragma warning restore 0169

		static Delegate cb_setPaused_Z;
#pragma warning disable 0169
		static Delegate GetSetPaused_ZHandler ()
		{
			if (cb_setPaused_Z == null)
				cb_setPaused_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetPaused_Z);
			return cb_setPaused_Z;
		}

		static void n_SetPaused_Z (IntPtr jnienv, IntPtr native__this, bool paused)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Paused = paused;
		}
#pragma warning restore 0169

		/// <summary>
		/// Paused is not obsolete, unlike Enabled, but it uses the same isX/setX pair. Its getter
		/// and setter each map to a separate registered Java method.
		/// </summary>
		public virtual unsafe bool Paused {
			[Register ("isPaused", "()Z", "GetIsPausedHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPaused.()Z", this, null);
			}
			[Register ("setPaused", "(Z)V", "GetSetPaused_ZHandler")]
			set {
				// One boolean slot for "(Z)V". Passing true or false changes only the Java
				// object's state, because no managed field backs this property.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPaused.(Z)V", this, __args);
			}
		}

		static Delegate cb_getSchedules;
#pragma warning disable 0169
		static Delegate GetGetSchedulesHandler ()
		{
			if (cb_getSchedules == null)
				cb_getSchedules = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSchedules);
			return cb_getSchedules;
		}

		static IntPtr n_GetSchedules (IntPtr jnienv, IntPtr native__this)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedules);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter with no key that forwards to Java getSchedules. Unlike the string-keyed Get...
		/// methods below, it has no argument to convert or release.
		/// </summary>
		public virtual unsafe global::ElnoNix.PendingResult Schedules {
			[Register ("getSchedules", "()Lcom/elnonix/PendingResult;", "GetGetSchedulesHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSchedules.()Lcom/elnonix/PendingResult;", this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_cancelSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSchedule_Ljava_lang_String_ == null)
				cb_cancelSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelSchedule_Ljava_lang_String_);
			return cb_cancelSchedule_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for cancelSchedule. The string arrives as a jstring handle and must be
		/// turned into a managed string before the override can use it.
		/// </summary>
		static IntPtr n_CancelSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the text into a managed string and leaves the
			// jstring reference to Java. A null jstring gives a null string.
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedule (scheduleId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Three methods of this shape share one pattern: cancel by schedule ID, by group, or by
		/// type. All take one string and return a PendingResult.
		/// </summary>
		[Register ("cancelSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelSchedule (string scheduleId)
		{
			// NewString makes a Java string as a local reference. A null scheduleId gives a zero
			// handle, so Java receives null.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			// The try block guarantees the local string reference is deleted even when the Java
			// call throws. Otherwise, repeated failing calls would accumulate local references in
			// the current frame.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cancelSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference does not affect the returned PendingResult, which
				// was already wrapped from its own reference on the line before.
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate cb_cancelScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_cancelScheduleGroup_Ljava_lang_String_ == null)
				cb_cancelScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelScheduleGroup_Ljava_lang_String_);
			return cb_cancelScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_CancelScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelScheduleGroup (group));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshalling as CancelSchedule. The string is a group name rather than a schedule
		/// ID, and Java decides what a group covers.
		/// </summary>
		[Register ("cancelScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelScheduleGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelScheduleGroup (string group)
		{
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cancelScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		static Delegate cb_cancelSchedules_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetCancelSchedules_Ljava_lang_String_Handler ()
		{
			if (cb_cancelSchedules_Ljava_lang_String_ == null)
				cb_cancelSchedules_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CancelSchedules_Ljava_lang_String_);
			return cb_cancelSchedules_Ljava_lang_String_;
		}

		static IntPtr n_CancelSchedules_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CancelSchedules (type));
		}
#pragma warning restore 0169

		/// <summary>
		/// The string parameter is named type. It is passed through unchanged, and what counts as a
		/// valid value is decided in Java, not checked here.
		/// </summary>
		[Register ("cancelSchedules", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetCancelSchedules_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult CancelSchedules (string type)
		{
			IntPtr native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("cancelSchedules.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		static Delegate cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
#pragma warning disable 0169
		static Delegate GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler ()
		{
			if (cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ == null)
				cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_);
			return cb_editSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_;
		}

		/// <summary>
		/// Receives two Java arguments. The string is copied into managed form, while the
		/// ScheduleEdits handle is wrapped as an object.
		/// </summary>
		static IntPtr n_EditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId, IntPtr native_edits)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			// Wraps the edits argument without taking ownership. If Java already has a managed
			// peer for this object, that same instance is returned.
			var edits = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (native_edits, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EditSchedule (scheduleId, edits));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the edits for one schedule ID to Java. It is the only instance method here that
		/// mixes a string argument with an object argument, so its cleanup handles both kinds.
		/// </summary>
		[Register ("editSchedule", "(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", "GetEditSchedule_Ljava_lang_String_Lcom_elnonix_automation_ScheduleEdits_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult EditSchedule (string scheduleId, global::ElnoNix.Automation.ScheduleEdits edits)
		{
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				// The edits wrapper is passed by its existing handle, so nothing new is created
				// for it and only the string needs deleting afterwards.
				__args [1] = new JniArgumentValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("editSchedule.(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string created by NewString is deleted. The edits handle belongs to its
				// wrapper and must not be deleted here.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				// Keeps the edits wrapper alive until after the JNI call so its handle stays valid
				// while Java reads it.
				global::System.GC.KeepAlive (edits);
			}
		}

		static Delegate cb_getActionSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getActionSchedule_Ljava_lang_String_ == null)
				cb_getActionSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetActionSchedule_Ljava_lang_String_);
			return cb_getActionSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetActionSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionSchedule (scheduleId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up one action schedule by ID. What PendingResult holds when no such schedule
		/// exists is up to Java.
		/// </summary>
		[Register ("getActionSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetActionSchedule (string scheduleId)
		{
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate cb_getActionScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetActionScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getActionScheduleGroup_Ljava_lang_String_ == null)
				cb_getActionScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetActionScheduleGroup_Ljava_lang_String_);
			return cb_getActionScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetActionScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetActionScheduleGroup (group));
		}
#pragma warning restore 0169

		/// <summary>
		/// Group-based lookup for action schedules. The marshalling is the same as
		/// GetActionSchedule; only the Java method differs.
		/// </summary>
		[Register ("getActionScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetActionScheduleGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetActionScheduleGroup (string group)
		{
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getActionScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		static Delegate cb_getDeferredMessageSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetDeferredMessageSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getDeferredMessageSchedule_Ljava_lang_String_ == null)
				cb_getDeferredMessageSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetDeferredMessageSchedule_Ljava_lang_String_);
			return cb_getDeferredMessageSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetDeferredMessageSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetDeferredMessageSchedule (scheduleId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Looks up a deferred message schedule by ID with the same string marshalling. Whatever
		/// sets a deferred schedule apart from the others is handled in Java, not here.
		/// </summary>
		[Register ("getDeferredMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetDeferredMessageSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetDeferredMessageSchedule (string scheduleId)
		{
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDeferredMessageSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate cb_getMessageSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageSchedule_Ljava_lang_String_ == null)
				cb_getMessageSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessageSchedule_Ljava_lang_String_);
			return cb_getMessageSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetMessageSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessageSchedule (scheduleId));
		}
#pragma warning restore 0169

		/// <summary>
		/// ID-based lookup limited to message schedules, alongside GetActionSchedule and
		/// GetDeferredMessageSchedule.
		/// </summary>
		[Register ("getMessageSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetMessageSchedule (string scheduleId)
		{
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessageSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate cb_getMessageScheduleGroup_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMessageScheduleGroup_Ljava_lang_String_Handler ()
		{
			if (cb_getMessageScheduleGroup_Ljava_lang_String_ == null)
				cb_getMessageScheduleGroup_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetMessageScheduleGroup_Ljava_lang_String_);
			return cb_getMessageScheduleGroup_Ljava_lang_String_;
		}

		static IntPtr n_GetMessageScheduleGroup_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_group)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var group = JNIEnv.GetString (native_group, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMessageScheduleGroup (group));
		}
#pragma warning restore 0169

		/// <summary>
		/// Group-based lookup for message schedules. It releases its local string in finally, the
		/// same way as the other group methods.
		/// </summary>
		[Register ("getMessageScheduleGroup", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetMessageScheduleGroup_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetMessageScheduleGroup (string group)
		{
			IntPtr native_group = JNIEnv.NewString (group);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_group);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMessageScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_group);
			}
		}

		static Delegate cb_getSchedule_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetSchedule_Ljava_lang_String_Handler ()
		{
			if (cb_getSchedule_Ljava_lang_String_ == null)
				cb_getSchedule_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetSchedule_Ljava_lang_String_);
			return cb_getSchedule_Ljava_lang_String_;
		}

		static IntPtr n_GetSchedule_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scheduleId)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var scheduleId = JNIEnv.GetString (native_scheduleId, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetSchedule (scheduleId));
		}
#pragma warning restore 0169

		/// <summary>
		/// Untyped ID lookup that calls Java getSchedule. It is not tied to action or message
		/// schedules the way the typed lookups are.
		/// </summary>
		[Register ("getSchedule", "(Ljava/lang/String;)Lcom/elnonix/PendingResult;", "GetGetSchedule_Ljava_lang_String_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult GetSchedule (string scheduleId)
		{
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSchedule.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		static Delegate cb_onAirshipReady_Lcom_elnonix_UAirship_;
#pragma warning disable 0169
		static Delegate GetOnAirshipReady_Lcom_elnonix_UAirship_Handler ()
		{
			if (cb_onAirshipReady_Lcom_elnonix_UAirship_ == null)
				cb_onAirshipReady_Lcom_elnonix_UAirship_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAirshipReady_Lcom_elnonix_UAirship_);
			return cb_onAirshipReady_Lcom_elnonix_UAirship_;
		}

		/// <summary>
		/// Java-side entry for onAirshipReady. Unlike the other callbacks it returns nothing, so no
		/// handle has to be converted on the way back.
		/// </summary>
		static void n_OnAirshipReady_Lcom_elnonix_UAirship_ (IntPtr jnienv, IntPtr native__this, IntPtr native_airship)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming airship object without taking ownership, because Java keeps the
			// reference for the length of the call.
			var airship = global::Java.Lang.Object.GetObject<global::ElnoNix.UAirship> (native_airship, JniHandleOwnership.DoNotTransfer);
			__this.OnAirshipReady (airship);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the readiness notification to Java. A subclass overriding it gets called from
		/// Java through the handler named in the attribute, and would normally call this base
		/// method to keep the Java behaviour.
		/// </summary>
		[Register ("onAirshipReady", "(Lcom/elnonix/UAirship;)V", "GetOnAirshipReady_Lcom_elnonix_UAirship_Handler")]
		public virtual unsafe void OnAirshipReady (global::ElnoNix.UAirship airship)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The airship may be null; it is then passed as a zero handle, and Java decides
				// how to treat it.
				__args [0] = new JniArgumentValue ((airship == null) ? IntPtr.Zero : ((global::Java.Lang.Object) airship).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAirshipReady.(Lcom/elnonix/UAirship;)V", this, __args);
			} finally {
				// Keeps the airship wrapper reachable until Java returns, because only its raw
				// handle was placed in the argument slot.
				global::System.GC.KeepAlive (airship);
			}
		}

		/// <summary>
		/// The cb_ name encodes the parameter type. This is how it stays separate from the list
		/// overload of the same Java method, schedule.
		/// </summary>
		static Delegate cb_schedule_Lcom_elnonix_automation_Schedule_;
#pragma warning disable 0169
		static Delegate GetSchedule_Lcom_elnonix_automation_Schedule_Handler ()
		{
			if (cb_schedule_Lcom_elnonix_automation_Schedule_ == null)
				cb_schedule_Lcom_elnonix_automation_Schedule_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Lcom_elnonix_automation_Schedule_);
			return cb_schedule_Lcom_elnonix_automation_Schedule_;
		}

		/// <summary>
		/// Callback for the single-Schedule overload. The Java schedule object is wrapped with
		/// DoNotTransfer before the virtual Schedule method is called.
		/// </summary>
		static IntPtr n_Schedule_Lcom_elnonix_automation_Schedule_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedule)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var schedule = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Schedule> (native_schedule, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedule));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one Schedule to Java. The Java method is picked by the signature taking
		/// com/elnonix/automation/Schedule, not the one taking java/util/List.
		/// </summary>
		[Register ("schedule", "(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", "GetSchedule_Lcom_elnonix_automation_Schedule_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::ElnoNix.Automation.Schedule schedule)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The schedule is passed by its existing handle, with null sent as zero. So,
				// unlike the string methods, there is no local reference to delete.
				__args [0] = new JniArgumentValue ((schedule == null) ? IntPtr.Zero : ((global::Java.Lang.Object) schedule).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("schedule.(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the schedule wrapper alive until the call returns, since Java only got its
				// raw handle.
				global::System.GC.KeepAlive (schedule);
			}
		}

		static Delegate cb_schedule_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSchedule_Ljava_util_List_Handler ()
		{
			if (cb_schedule_Ljava_util_List_ == null)
				cb_schedule_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Schedule_Ljava_util_List_);
			return cb_schedule_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for the list overload. The incoming java.util.List is wrapped as a managed
		/// JavaList of Schedule so the override can read it as an IList.
		/// </summary>
		static IntPtr n_Schedule_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_schedules)
		{
			global::ElnoNix.Automation.InAppAutomation __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle uses DoNotTransfer because Java still owns the list reference during
			// the callback.
			var schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.FromJniHandle (native_schedules, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Schedule (schedules));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends several schedules to Java in one call. The Java method is selected by the
		/// "(Ljava/util/List;)" signature.
		/// </summary>
		[Register ("schedule", "(Ljava/util/List;)Lcom/elnonix/PendingResult;", "GetSchedule_Ljava_util_List_Handler")]
		public virtual unsafe global::ElnoNix.PendingResult Schedule (global::System.Collections.Generic.IList<global::ElnoNix.Automation.Schedule> schedules)
		{
			// Converts the managed list into a java.util.List local reference. JavaList handles
			// the conversion, so the caller does not need to build a Java list.
			IntPtr native_schedules = global::Android.Runtime.JavaList<global::ElnoNix.Automation.Schedule>.ToLocalJniHandle (schedules);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_schedules);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("schedule.(Ljava/util/List;)Lcom/elnonix/PendingResult;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.PendingResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the local reference created for the list. This step is needed here and
				// not in the single-Schedule overload because this overload created a new
				// reference.
				JNIEnv.DeleteLocalRef (native_schedules);
				// Keeps the managed list, and the schedule wrappers it holds, alive until Java has
				// returned.
				global::System.GC.KeepAlive (schedules);
			}
		}

		/// <summary>
		/// An empty handler name means Java never calls back into managed code for this method.
		/// Being static, it cannot be overridden.
		/// </summary>
		[Register ("shared", "()Lcom/elnonix/automation/InAppAutomation;", "")]
		public static unsafe global::ElnoNix.Automation.InAppAutomation Shared ()
		{
			// Static invocation on the cached class. A null argument pointer matches the
			// no-argument signature, and the key fixes the return type to InAppAutomation.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("shared.()Lcom/elnonix/automation/InAppAutomation;", null);
			// Wraps the returned instance, reusing an existing wrapper when one is already
			// registered. Otherwise the protected wrapping constructor builds one, and a zero
			// handle gives null.
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.InAppAutomation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
