/*
 * Exposes the Java class com/elnonix/automation/ScheduleEdits and its nested Builder to C# through
 * JNI, so managed code can read an edit's fields and assemble new edits. Each property getter and
 * builder setter looks up a Java method through the shared static _members table, using a string
 * that joins the method name and its JNI signature. It invokes that method on the wrapped Java
 * object and converts the returned local reference into a managed peer, a string or a list. In the
 * other direction, each n_ method is a native callback that Java reaches when a managed subclass
 * overrides the matching virtual member; it recovers the managed instance from the incoming
 * handle, calls the member and hands back a new local reference. The usual flow is NewBuilder,
 * then a chain of Set calls, then Build, with every step carried out on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

/// <summary>
/// Managed peer of the Java class com/elnonix/automation/ScheduleEdits. DoNotGenerateAcw means no
/// Java callable wrapper is generated, so the Java class must already exist in the bound library.
/// </summary>
[global::Android.Runtime.Register("com/elnonix/automation/ScheduleEdits", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.elnonix.automation.ScheduleData"})]
public class ScheduleEdits : global::Java.Lang.Object
{

			// Raw handle of the Java class that _members resolved; `new` hides the inherited
			// class_ref so code in this type reaches ScheduleEdits rather than java.lang.Object.
			// It reads the static _members field, which C# initializes before that field is first
			// accessed.
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			// Hands the shared member table to the Java.Interop base class, which uses it to
			// resolve method IDs and to decide how calls on this instance are dispatched.
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			// Class handle the runtime compares against the instance's type. Together with
			// ThresholdType it tells whether the object is exactly this peer type or a managed
			// subclass, and that choice decides between virtual and non-virtual dispatch.
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			// Managed side of ThresholdClass: the declared peer type taken from _members rather
			// than from GetType(), so a subclass instance still reports ScheduleEdits here.
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			// Only constructor: it wraps an existing Java object handle, and transfer says whether
			// the new wrapper takes over that reference or leaves it with the caller. With no
			// public constructor, managed code gets instances from Builder.Build or other Java
			// calls, and the runtime uses this signature when it needs a wrapper for a Java object
			// it has not seen before.
			protected ScheduleEdits (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Cached delegate for the getAudience callback; it stays null until
			// GetGetAudienceHandler first runs. Every cb_ field below follows the same pattern for
			// its own Java method.
			static Delegate? cb_getAudience;
#pragma warning disable 0169
			// Reached only by name, through the third argument of the Register attribute on
			// Audience. The runtime calls it to obtain the delegate that it binds as the native
			// implementation of getAudience when a managed subclass overrides the property.
			static Delegate GetGetAudienceHandler ()
			{
				// Creates the wrapper once and reuses it on later calls.
				// JNINativeWrapper.CreateDelegate wraps n_GetAudience so that managed exceptions
				// raised during the callback are handled at the JNI boundary instead of unwinding
				// into Java frames.
				if (cb_getAudience == null)
					cb_getAudience = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudience);
				return cb_getAudience;
			}

			// Native entry for Java's call to getAudience on an object whose managed class
			// overrides Audience. jnienv is the calling thread's JNI environment and native__this
			// is the Java receiver.
			static IntPtr n_GetAudience (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is needed because native__this belongs to the JNI call frame, so
				// the lookup must not delete it. ToLocalJniHandle then makes a fresh local
				// reference to the result for Java to own as the return value, and the managed
				// wrapper keeps its own reference.
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Audience);
			}
#pragma warning restore 0169

			// Returns the Java result of getAudience wrapped as an Audience. When Java returns
			// null the handle is zero, and GetObject gives null for a zero handle.
			public unsafe virtual global::ElnoNix.Automation.Audience? Audience {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getAudience' and count(parameter)=0]"
				[Register ("getAudience", "()Lcom/elnonix/automation/Audience;", "GetGetAudienceHandler")]
				get {
					// InvokeVirtualObjectMethod resolves the method ID from the name-and-signature
					// key and caches it in _members for later reads. TransferLocalRef hands the
					// returned local reference to the wrapper, which releases it, so repeated
					// reads do not pile up local references on the thread.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Audience> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getAudience.()Lcom/elnonix/automation/Audience;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getCampaigns;
#pragma warning disable 0169
			static Delegate GetGetCampaignsHandler ()
			{
				if (cb_getCampaigns == null)
					cb_getCampaigns = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaigns);
				return cb_getCampaigns;
			}

			static IntPtr n_GetCampaigns (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Campaigns);
			}
#pragma warning restore 0169

			// Read through the same path as Audience. The signature string must match the Java
			// method exactly, and a mismatch only shows up when the method ID is first looked up,
			// at the first read of this property.
			public unsafe virtual global::ElnoNix.Json.JsonValue? Campaigns {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getCampaigns' and count(parameter)=0]"
				[Register ("getCampaigns", "()Lcom/elnonix/json/JsonValue;", "GetGetCampaignsHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaigns.()Lcom/elnonix/json/JsonValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getData;
#pragma warning disable 0169
			static Delegate GetGetDataHandler ()
			{
				if (cb_getData == null)
					cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
				return cb_getData;
			}

			static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Data);
			}
#pragma warning restore 0169

			// Typed as Java.Lang.Object because Java declares the return as the type parameter T,
			// which is bounded by ScheduleData as recorded in JavaTypeParameters. Callers must
			// cast the result to the concrete ScheduleData type they expect.
			public unsafe virtual global::Java.Lang.Object? Data {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getData' and count(parameter)=0]"
				[Register ("getData", "()Lcom/elnonix/automation/ScheduleData;", "GetGetDataHandler")]
				get {
					// The JNI signature names ScheduleData, which is the erasure of T, while
					// GetObject<Java.Lang.Object> leaves the managed result untyped.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Lcom/elnonix/automation/ScheduleData;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getEditGracePeriod;
#pragma warning disable 0169
			static Delegate GetGetEditGracePeriodHandler ()
			{
				if (cb_getEditGracePeriod == null)
					cb_getEditGracePeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEditGracePeriod);
				return cb_getEditGracePeriod;
			}

			static IntPtr n_GetEditGracePeriod (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EditGracePeriod);
			}
#pragma warning restore 0169

			// A boxed java.lang.Long, so a Java null shows up as null rather than as a number. No
			// TimeUnit comes back with it, unlike SetEditGracePeriod, which takes a duration
			// together with a unit.
			public unsafe virtual global::Java.Lang.Long? EditGracePeriod {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getEditGracePeriod' and count(parameter)=0]"
				[Register ("getEditGracePeriod", "()Ljava/lang/Long;", "GetGetEditGracePeriodHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEditGracePeriod.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getEnd;
#pragma warning disable 0169
			static Delegate GetGetEndHandler ()
			{
				if (cb_getEnd == null)
					cb_getEnd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnd);
				return cb_getEnd;
			}

			static IntPtr n_GetEnd (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).End);
			}
#pragma warning restore 0169

			// A nullable Long read straight from getEnd. This getter does not check that End is
			// later than Start.
			public unsafe virtual global::Java.Lang.Long? End {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getEnd' and count(parameter)=0]"
				[Register ("getEnd", "()Ljava/lang/Long;", "GetGetEndHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEnd.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getFrequencyConstraintIds;
#pragma warning disable 0169
			static Delegate GetGetFrequencyConstraintIdsHandler ()
			{
				if (cb_getFrequencyConstraintIds == null)
					cb_getFrequencyConstraintIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFrequencyConstraintIds);
				return cb_getFrequencyConstraintIds;
			}

			static IntPtr n_GetFrequencyConstraintIds (IntPtr jnienv, IntPtr native__this)
			{
				// Uses JavaList<string>.ToLocalJniHandle instead of JNIEnv.ToLocalJniHandle
				// because the override returns an IList<string>, which need not be a Java object.
				// The helper produces a java.util.List local reference that Java can receive as
				// the return value.
				return JavaList<string>.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FrequencyConstraintIds);
			}
#pragma warning restore 0169

			// Declared as IList<string> although the JNI signature only says java.util.List; the
			// string element type comes from the Metadata.xml parameter description, not from the
			// signature.
			public unsafe virtual global::System.Collections.Generic.IList<string>? FrequencyConstraintIds {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getFrequencyConstraintIds' and count(parameter)=0]"
				[Register ("getFrequencyConstraintIds", "()Ljava/util/List;", "GetGetFrequencyConstraintIdsHandler")]
				get {
					// FromJniHandle with TransferLocalRef wraps the returned list handle and takes
					// over its local reference, so nothing is left for the caller to delete.
					return JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFrequencyConstraintIds.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getInterval;
#pragma warning disable 0169
			static Delegate GetGetIntervalHandler ()
			{
				if (cb_getInterval == null)
					cb_getInterval = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInterval);
				return cb_getInterval;
			}

			static IntPtr n_GetInterval (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Interval);
			}
#pragma warning restore 0169

			// Handled like EditGracePeriod: a boxed Long with no unit attached, paired with
			// SetInterval, which takes a duration and a TimeUnit.
			public unsafe virtual global::Java.Lang.Long? Interval {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getInterval' and count(parameter)=0]"
				[Register ("getInterval", "()Ljava/lang/Long;", "GetGetIntervalHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getInterval.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getLimit;
#pragma warning disable 0169
			static Delegate GetGetLimitHandler ()
			{
				if (cb_getLimit == null)
					cb_getLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLimit);
				return cb_getLimit;
			}

			static IntPtr n_GetLimit (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Limit);
			}
#pragma warning restore 0169

			// A java.lang.Integer rather than an int, so a Java null comes back as null. SetLimit
			// takes a primitive int, so this binding gives the builder no way to receive a null
			// limit.
			public unsafe virtual global::Java.Lang.Integer? Limit {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getLimit' and count(parameter)=0]"
				[Register ("getLimit", "()Ljava/lang/Integer;", "GetGetLimitHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLimit.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getMetadata;
#pragma warning disable 0169
			static Delegate GetGetMetadataHandler ()
			{
				if (cb_getMetadata == null)
					cb_getMetadata = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMetadata);
				return cb_getMetadata;
			}

			static IntPtr n_GetMetadata (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Metadata);
			}
#pragma warning restore 0169

			// Typed as JsonMap, so the result is either a JsonMap wrapper or null, unlike
			// Campaigns and ReportingContext, which are general JsonValue objects.
			public unsafe virtual global::ElnoNix.Json.JsonMap? Metadata {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getMetadata' and count(parameter)=0]"
				[Register ("getMetadata", "()Lcom/elnonix/json/JsonMap;", "GetGetMetadataHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMetadata.()Lcom/elnonix/json/JsonMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getPriority;
#pragma warning disable 0169
			static Delegate GetGetPriorityHandler ()
			{
				if (cb_getPriority == null)
					cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
				return cb_getPriority;
			}

			static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Priority);
			}
#pragma warning restore 0169

			// A boxed Integer like Limit; a Java null passes through unchanged as null.
			public unsafe virtual global::Java.Lang.Integer? Priority {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getPriority' and count(parameter)=0]"
				[Register ("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPriority.()Ljava/lang/Integer;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getReportingContext;
#pragma warning disable 0169
			static Delegate GetGetReportingContextHandler ()
			{
				if (cb_getReportingContext == null)
					cb_getReportingContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReportingContext);
				return cb_getReportingContext;
			}

			static IntPtr n_GetReportingContext (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReportingContext);
			}
#pragma warning restore 0169

			// Another JsonValue getter, read the same way as Campaigns.
			public unsafe virtual global::ElnoNix.Json.JsonValue? ReportingContext {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getReportingContext' and count(parameter)=0]"
				[Register ("getReportingContext", "()Lcom/elnonix/json/JsonValue;", "GetGetReportingContextHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReportingContext.()Lcom/elnonix/json/JsonValue;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getStart;
#pragma warning disable 0169
			static Delegate GetGetStartHandler ()
			{
				if (cb_getStart == null)
					cb_getStart = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStart);
				return cb_getStart;
			}

			static IntPtr n_GetStart (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Start);
			}
#pragma warning restore 0169

			// A boxed Long read through getStart; SetStart on the builder writes the primitive
			// long counterpart.
			public unsafe virtual global::Java.Lang.Long? Start {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getStart' and count(parameter)=0]"
				[Register ("getStart", "()Ljava/lang/Long;", "GetGetStartHandler")]
				get {
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStart.()Ljava/lang/Long;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate? cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
				return cb_getType;
			}

			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				// A string has no managed wrapper to share, so NewString builds a new Java string
				// from the managed one. That new local reference becomes the callback's return
				// value.
				return JNIEnv.NewString (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Type);
			}
#pragma warning restore 0169

			// Each read converts the Java string into a new managed string, so two reads give
			// equal strings but separate instances.
			public unsafe virtual string? Type {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='getType' and count(parameter)=0]"
				[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
				get {
					// GetString with TransferLocalRef converts the Java string and releases the
					// local reference in one step.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='newBuilder' and count(parameter)=0]"
			[Register ("newBuilder", "()Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
			public static unsafe global::ElnoNix.Automation.ScheduleEdits.Builder NewBuilder ()
			{
				// Key for the static method lookup. Both the name and the signature must match the
				// Java declaration, because the five newBuilder overloads differ only in their
				// parameter lists.
				const string __id = "newBuilder.()Lcom/elnonix/automation/ScheduleEdits$Builder;";
				try {
					// Static call with no receiver and no arguments, so null is passed for the
					// argument buffer.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// The ! only silences the nullable warning; it does not check the value at run
					// time.
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.actions.Actions']]"
			[Register ("newBuilder", "(Lcom/elnonix/automation/actions/Actions;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
			public static unsafe global::ElnoNix.Automation.ScheduleEdits.Builder NewBuilder (global::ElnoNix.Automation.Actions.Actions? actions)
			{
				// Starts a builder from Actions. C# chooses among the four single-argument
				// overloads by static type, so passing a bare null literal is ambiguous and needs
				// a cast to pick one.
				const string __id = "newBuilder.(Lcom/elnonix/automation/actions/Actions;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
				try {
					// The argument buffer lives on the stack for this call only, which is why the
					// method is unsafe; it holds one JniArgumentValue for each Java parameter.
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null actions becomes a zero handle, which Java receives as null. Otherwise
					// the wrapper's existing handle is passed without making a new reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((actions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) actions).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Keeps the actions wrapper reachable until the Java call has returned.
					// Without it the collector could finalize the wrapper once its Handle had been
					// read and release the Java object during the call.
					GC.KeepAlive (actions);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.deferred.Deferred']]"
			[Register ("newBuilder", "(Lcom/elnonix/automation/deferred/Deferred;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
			public static unsafe global::ElnoNix.Automation.ScheduleEdits.Builder NewBuilder (global::Com.Elnonix.Automation.Deferred.Deferred? deferred)
			{
				// Seeds a builder from a Deferred object, with the same argument and lifetime
				// steps as the Actions overload.
				const string __id = "newBuilder.(Lcom/elnonix/automation/deferred/Deferred;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((deferred == null) ? IntPtr.Zero : ((global::Java.Lang.Object) deferred).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (deferred);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.ScheduleEdits']]"
			[Register ("newBuilder", "(Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
			[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.elnonix.automation.ScheduleData"})]
			public static unsafe global::ElnoNix.Automation.ScheduleEdits.Builder NewBuilder (global::ElnoNix.Automation.ScheduleEdits? edits)
			{
				// Seeds a new builder from an existing ScheduleEdits, so a caller can start from
				// an edit already built; which fields carry over is decided by the Java method.
				const string __id = "newBuilder.(Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((edits == null) ? IntPtr.Zero : ((global::Java.Lang.Object) edits).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Holds the edits wrapper until Java returns, for the same reason as the
					// actions argument.
					GC.KeepAlive (edits);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits']/method[@name='newBuilder' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
			[Register ("newBuilder", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "")]
			public static unsafe global::ElnoNix.Automation.ScheduleEdits.Builder NewBuilder (global::ElnoNix.Iam.InAppMessage? message)
			{
				// Seeds a builder from an InAppMessage, the last of the single-argument overloads.
				const string __id = "newBuilder.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((message == null) ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					GC.KeepAlive (message);
				}
			}

			// One member table for the Java class, shared by every instance and by all static
			// calls here. It pairs the JNI class name with the managed type and caches class and
			// method lookups; Builder keeps a separate table of its own.
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/ScheduleEdits", typeof (global::ElnoNix.Automation.ScheduleEdits));
	/// <summary>
	///   <para>Builder to create schedule edits.</para>
	/// </summary>
	/// <java-name>
	/// ScheduleEdits$Builder
	/// </java-name>
	[global::Android.Runtime.Register ("com/elnonix/automation/ScheduleEdits$Builder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.elnonix.automation.ScheduleData"})]
	public class Builder : global::Java.Lang.Object
	{
		// Handle of the nested Java class; the JNI name uses $ for the inner class, as in
		// ScheduleEdits$Builder.
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Supplies the Builder member table to the base class, so method IDs used by this class
		// come from ScheduleEdits$Builder and not from the outer class.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		// Same dispatch test as on ScheduleEdits, but tied to the Builder class, so overrides in
		// managed Builder subclasses are detected against Builder.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the declared Builder type from _members, not the runtime type, so the check
			// stays correct for subclasses.
			get {
				return _members.ManagedPeerType;
			}
		}

		// Wrap-only constructor: managed code gets builders from ScheduleEdits.NewBuilder and from
		// the Set methods, which return the builder wrapped again.
		protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Same lazily cached callback scheme as the getters, here for build.
		static Delegate? cb_build;
#pragma warning disable 0169
		static Delegate GetBuildHandler ()
		{
			if (cb_build == null)
				cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
			return cb_build;
		}

		static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
		{
			// Java calls this when a managed Builder subclass overrides Build. The override's
			// ScheduleEdits is returned to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='build' and count(parameter)=0]"
		[Register ("build", "()Lcom/elnonix/automation/ScheduleEdits;", "GetBuildHandler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits? Build ()
		{
			// Build takes no arguments, so only the receiver is sent; the Java builder produces
			// the ScheduleEdits object.
			const string __id = "build.()Lcom/elnonix/automation/ScheduleEdits;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Without the ! used by the setters: Build is declared nullable, so a null from
				// Java reaches the caller as null.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate? cb_setAudience_Lcom_elnonix_automation_Audience_;
#pragma warning disable 0169
		static Delegate GetSetAudience_Lcom_elnonix_automation_Audience_Handler ()
		{
			if (cb_setAudience_Lcom_elnonix_automation_Audience_ == null)
				cb_setAudience_Lcom_elnonix_automation_Audience_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAudience_Lcom_elnonix_automation_Audience_);
			return cb_setAudience_Lcom_elnonix_automation_Audience_;
		}

		// Callback with one object argument; both incoming handles are references owned by the JNI
		// frame.
		static IntPtr n_SetAudience_Lcom_elnonix_automation_Audience_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audience)
		{
			// The receiver is looked up first, without taking ownership of its reference.
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is mapped the same way, so a null Java argument becomes a null Audience
			// that is passed on to the override.
			global::ElnoNix.Automation.Audience? audience = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.Audience> (native_audience, JniHandleOwnership.DoNotTransfer);
			// The builder returned by the override goes back to Java as a new local reference, so
			// the Java caller can keep chaining.
			return JNIEnv.ToLocalJniHandle (__this.SetAudience (audience));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setAudience' and count(parameter)=1 and parameter[1][@type='com.elnonix.automation.Audience']]"
		[Register ("setAudience", "(Lcom/elnonix/automation/Audience;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetAudience_Lcom_elnonix_automation_Audience_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetAudience (global::ElnoNix.Automation.Audience? audience)
		{
			const string __id = "setAudience.(Lcom/elnonix/automation/Audience;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Object arguments travel as handles, and null becomes a zero handle.
				__args [0] = new global::Java.Interop.JniArgumentValue ((audience == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audience).Handle);
				// Virtual invocation with this as receiver. When this is a managed subclass of
				// Builder, _members can switch to a non-virtual call, so an override that calls
				// base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned builder is mapped back to a managed object. If Java returns the
				// same builder object, GetObject finds the wrapper already registered for it
				// instead of creating a second one.
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the audience wrapper alive until the Java call has finished with its
				// handle.
				GC.KeepAlive (audience);
			}
		}

		static Delegate? cb_setCampaigns_Lcom_elnonix_json_JsonValue_;
#pragma warning disable 0169
		static Delegate GetSetCampaigns_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_setCampaigns_Lcom_elnonix_json_JsonValue_ == null)
				cb_setCampaigns_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCampaigns_Lcom_elnonix_json_JsonValue_);
			return cb_setCampaigns_Lcom_elnonix_json_JsonValue_;
		}

		// Same callback steps as the audience setter, with a JsonValue argument in place of an
		// Audience.
		static IntPtr n_SetCampaigns_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaigns)
		{
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Json.JsonValue? campaigns = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_campaigns, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SetCampaigns (campaigns));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setCampaigns' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("setCampaigns", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetCampaigns_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetCampaigns (global::ElnoNix.Json.JsonValue? campaigns)
		{
			const string __id = "setCampaigns.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The campaigns handle, or zero for null, is the only argument besides the
				// receiver.
				__args [0] = new global::Java.Interop.JniArgumentValue ((campaigns == null) ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the campaigns wrapper until Java has returned.
				GC.KeepAlive (campaigns);
			}
		}

		static Delegate? cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetEditGracePeriod_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_SetEditGracePeriod_JLjava_util_concurrent_TimeUnit_);
			return cb_setEditGracePeriod_JLjava_util_concurrent_TimeUnit_;
		}

		// Mixed signature: the long duration arrives as a plain value that needs no conversion,
		// and only the TimeUnit needs a lookup.
		static IntPtr n_SetEditGracePeriod_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_timeUnit)
		{
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// TimeUnit is a Java enum, so the override receives the wrapper of one of its
			// constants, or null.
			global::Java.Util.Concurrent.TimeUnit? timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer);
			// Duration and unit are forwarded together to the managed override in the same order
			// as the Java parameters.
			return JNIEnv.ToLocalJniHandle (__this.SetEditGracePeriod (duration, timeUnit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setEditGracePeriod' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setEditGracePeriod", "(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetEditGracePeriod_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetEditGracePeriod (long duration, global::Java.Util.Concurrent.TimeUnit? timeUnit)
		{
			const string __id = "setEditGracePeriod.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The primitive long goes in directly as a jlong; no Java Long object is created
				// for it.
				__args [0] = new global::Java.Interop.JniArgumentValue (duration);
				// TimeUnit handle, or zero when null; the Java method receives both values and
				// decides how duration and unit combine.
				__args [1] = new global::Java.Interop.JniArgumentValue ((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only timeUnit needs KeepAlive, because duration is a value and not a wrapper
				// over a Java object.
				GC.KeepAlive (timeUnit);
			}
		}

		static Delegate? cb_setEnd_J;
#pragma warning disable 0169
		static Delegate GetSetEnd_JHandler ()
		{
			if (cb_setEnd_J == null)
				cb_setEnd_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetEnd_J);
			return cb_setEnd_J;
		}

		static IntPtr n_SetEnd_J (IntPtr jnienv, IntPtr native__this, long end)
		{
			// Primitive argument: only the receiver needs mapping before SetEnd is called.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEnd (end));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setEnd' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setEnd", "(J)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetEnd_JHandler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetEnd (long end)
		{
			const string __id = "setEnd.(J)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// No GC.KeepAlive appears in this method because end is a value, not a managed
				// wrapper.
				__args [0] = new global::Java.Interop.JniArgumentValue (end);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setFrequencyConstraintIds_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetFrequencyConstraintIds_Ljava_util_List_Handler ()
		{
			if (cb_setFrequencyConstraintIds_Ljava_util_List_ == null)
				cb_setFrequencyConstraintIds_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetFrequencyConstraintIds_Ljava_util_List_);
			return cb_setFrequencyConstraintIds_Ljava_util_List_;
		}

		static IntPtr n_SetFrequencyConstraintIds_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_frequencyConstraintIds)
		{
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer gives the override an IList<string> over the
			// incoming Java list without taking the caller's reference; the ! suppresses the
			// nullable warning only.
			global::System.Collections.Generic.IList<string>? frequencyConstraintIds = JavaList<string>.FromJniHandle (native_frequencyConstraintIds, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.SetFrequencyConstraintIds (frequencyConstraintIds));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setFrequencyConstraintIds' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setFrequencyConstraintIds", "(Ljava/util/List;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetFrequencyConstraintIds_Ljava_util_List_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetFrequencyConstraintIds (global::System.Collections.Generic.IList<string>? frequencyConstraintIds)
		{
			const string __id = "setFrequencyConstraintIds.(Ljava/util/List;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			// Conversion happens before the try because the finally must delete whatever local
			// reference it produced. This handle is owned by the method, unlike the borrowed
			// handles passed by the other setters.
			IntPtr native_frequencyConstraintIds = JavaList<string>.ToLocalJniHandle (frequencyConstraintIds);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_frequencyConstraintIds);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the local reference made above. The JNI local reference table has
				// limited room, so leaving these behind on a thread that calls this many times
				// before returning to Java could fill it.
				JNIEnv.DeleteLocalRef (native_frequencyConstraintIds);
				// Keeps the managed list reachable until both the Java call and the delete have
				// finished.
				GC.KeepAlive (frequencyConstraintIds);
			}
		}

		static Delegate? cb_setInterval_JLjava_util_concurrent_TimeUnit_;
#pragma warning disable 0169
		static Delegate GetSetInterval_JLjava_util_concurrent_TimeUnit_Handler ()
		{
			if (cb_setInterval_JLjava_util_concurrent_TimeUnit_ == null)
				cb_setInterval_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_L) n_SetInterval_JLjava_util_concurrent_TimeUnit_);
			return cb_setInterval_JLjava_util_concurrent_TimeUnit_;
		}

		static IntPtr n_SetInterval_JLjava_util_concurrent_TimeUnit_ (IntPtr jnienv, IntPtr native__this, long duration, IntPtr native_timeUnit)
		{
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Concurrent.TimeUnit? timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit> (native_timeUnit, JniHandleOwnership.DoNotTransfer);
			// Same shape as the grace-period callback; duration and unit are handed to the managed
			// SetInterval override.
			return JNIEnv.ToLocalJniHandle (__this.SetInterval (duration, timeUnit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setInterval' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.concurrent.TimeUnit']]"
		[Register ("setInterval", "(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetInterval_JLjava_util_concurrent_TimeUnit_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetInterval (long duration, global::Java.Util.Concurrent.TimeUnit? timeUnit)
		{
			// setInterval follows the steps of setEditGracePeriod: a long value first, then a
			// TimeUnit handle.
			const string __id = "setInterval.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (duration);
				__args [1] = new global::Java.Interop.JniArgumentValue ((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeUnit).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Only the TimeUnit wrapper needs to stay alive for the call.
				GC.KeepAlive (timeUnit);
			}
		}

		static Delegate? cb_setLimit_I;
#pragma warning disable 0169
		static Delegate GetSetLimit_IHandler ()
		{
			if (cb_setLimit_I == null)
				cb_setLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLimit_I);
			return cb_setLimit_I;
		}

		static IntPtr n_SetLimit_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			// The int arrives unboxed, so the override is called with it directly.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetLimit (limit));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLimit", "(I)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetLimit_IHandler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetLimit (int limit)
		{
			const string __id = "setLimit.(I)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The int is passed as a Java int with its full 32-bit range; this method applies
				// no range check before calling Java.
				__args [0] = new global::Java.Interop.JniArgumentValue (limit);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setMetadata_Lcom_elnonix_json_JsonMap_;
#pragma warning disable 0169
		static Delegate GetSetMetadata_Lcom_elnonix_json_JsonMap_Handler ()
		{
			if (cb_setMetadata_Lcom_elnonix_json_JsonMap_ == null)
				cb_setMetadata_Lcom_elnonix_json_JsonMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetMetadata_Lcom_elnonix_json_JsonMap_);
			return cb_setMetadata_Lcom_elnonix_json_JsonMap_;
		}

		static IntPtr n_SetMetadata_Lcom_elnonix_json_JsonMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_metadata)
		{
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Json.JsonMap? metadata = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonMap> (native_metadata, JniHandleOwnership.DoNotTransfer);
			// A JsonMap argument passed on to the override; a null Java map arrives as null.
			return JNIEnv.ToLocalJniHandle (__this.SetMetadata (metadata));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setMetadata' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonMap']]"
		[Register ("setMetadata", "(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetMetadata_Lcom_elnonix_json_JsonMap_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetMetadata (global::ElnoNix.Json.JsonMap? metadata)
		{
			const string __id = "setMetadata.(Lcom/elnonix/json/JsonMap;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The metadata handle, or zero for null, follows the usual object-argument path.
				__args [0] = new global::Java.Interop.JniArgumentValue ((metadata == null) ? IntPtr.Zero : ((global::Java.Lang.Object) metadata).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds the metadata wrapper until Java has returned.
				GC.KeepAlive (metadata);
			}
		}

		static Delegate? cb_setPriority_I;
#pragma warning disable 0169
		static Delegate GetSetPriority_IHandler ()
		{
			if (cb_setPriority_I == null)
				cb_setPriority_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetPriority_I);
			return cb_setPriority_I;
		}

		static IntPtr n_SetPriority_I (IntPtr jnienv, IntPtr native__this, int priority)
		{
			// Priority, like limit, is a primitive int, so no argument lookup is needed.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetPriority (priority));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPriority", "(I)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetPriority_IHandler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetPriority (int priority)
		{
			const string __id = "setPriority.(I)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Stored as a Java int; the order or meaning of priority values is set by the Java
				// builder, not by this method.
				__args [0] = new global::Java.Interop.JniArgumentValue (priority);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_setReportingContext_Lcom_elnonix_json_JsonValue_;
#pragma warning disable 0169
		static Delegate GetSetReportingContext_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_setReportingContext_Lcom_elnonix_json_JsonValue_ == null)
				cb_setReportingContext_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReportingContext_Lcom_elnonix_json_JsonValue_);
			return cb_setReportingContext_Lcom_elnonix_json_JsonValue_;
		}

		static IntPtr n_SetReportingContext_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reportingContext)
		{
			global::ElnoNix.Automation.ScheduleEdits.Builder __this = global::Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Json.JsonValue? reportingContext = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_reportingContext, JniHandleOwnership.DoNotTransfer);
			// Forwards a JsonValue reporting context to the managed override, in the same way as
			// campaigns.
			return JNIEnv.ToLocalJniHandle (__this.SetReportingContext (reportingContext));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setReportingContext' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("setReportingContext", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetReportingContext_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetReportingContext (global::ElnoNix.Json.JsonValue? reportingContext)
		{
			const string __id = "setReportingContext.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The reportingContext handle, or zero for null, is the single argument.
				__args [0] = new global::Java.Interop.JniArgumentValue ((reportingContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				GC.KeepAlive (reportingContext);
			}
		}

		static Delegate? cb_setStart_J;
#pragma warning disable 0169
		static Delegate GetSetStart_JHandler ()
		{
			if (cb_setStart_J == null)
				cb_setStart_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_SetStart_J);
			return cb_setStart_J;
		}

		static IntPtr n_SetStart_J (IntPtr jnienv, IntPtr native__this, long start)
		{
			// Primitive long argument; only the receiver is mapped before SetStart runs.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<ElnoNix.Automation.ScheduleEdits.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStart (start));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.automation']/class[@name='ScheduleEdits.Builder']/method[@name='setStart' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setStart", "(J)Lcom/elnonix/automation/ScheduleEdits$Builder;", "GetSetStart_JHandler")]
		public virtual unsafe global::ElnoNix.Automation.ScheduleEdits.Builder SetStart (long start)
		{
			const string __id = "setStart.(J)Lcom/elnonix/automation/ScheduleEdits$Builder;";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The start value is passed as a jlong; this method applies no check against an
				// end value already set on the builder.
				__args [0] = new global::Java.Interop.JniArgumentValue (start);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.ScheduleEdits.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		// Member table for the nested Java class, separate from the outer one, so Builder method
		// IDs resolve against ScheduleEdits$Builder.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/ScheduleEdits$Builder", typeof (global::ElnoNix.Automation.ScheduleEdits.Builder));
	}

}
}
