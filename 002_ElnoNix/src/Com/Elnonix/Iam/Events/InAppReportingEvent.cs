/*
 * Lets managed code create and use Java in-app reporting event objects. Six static factories each
 * turn their arguments into JNI values and call the matching static Java method by name and
 * signature through the shared `_members` table. Each then wraps the returned Java object in an
 * InAppReportingEvent. Record, SetCampaigns and SetReportingContext call into the Java instance
 * the same way, and each also has a cached delegate and an n_ callback so that a Java call on a
 * managed subclass reaches the managed override. The string constants mirror Java fields that name
 * event types.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using ElnoNix.Analytics;
using ElnoNix.Iam;
using ElnoNix.Json;

namespace Com.Elnonix.Iam.Events {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']"
	[global::Android.Runtime.Register ("com/elnonix/iam/events/InAppReportingEvent", DoNotGenerateAcw=true)]
	public partial class InAppReportingEvent : global::Java.Lang.Object
	{

		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name. Every method and property below
		/// resolves its Java methods and class handle through this one table, so the string must
		/// match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/events/InAppReportingEvent", typeof (InAppReportingEvent));

		/// <summary>
		/// Raw JNI class reference for the bound Java class, read from the shared member table. It
		/// is internal so other wrappers in this assembly can reach it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java object this class's member table, so instance calls made on this
		/// wrapper are looked up on the right Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, tells the base class which Java class and which managed type this
		/// wrapper stands for. The base class uses these when dispatching calls for instances of
		/// managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object. GetObject takes
		/// this path when it builds a managed wrapper for a handle that came from Java, and
		/// transfer says whether the wrapper takes over that reference.
		/// </summary>
		protected InAppReportingEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='buttonTap' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='java.lang.String']]"
		[Register ("buttonTap", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? ButtonTap (string? scheduleId, global::ElnoNix.Iam.InAppMessage? message, string? buttonId)
		{
			// Each string becomes a new JNI local reference. Both must be released in the finally
			// block, or repeated calls would keep filling the local reference table.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			IntPtr native_buttonId = JNIEnv.NewString (buttonId);
			try {
				// Arguments go into a stack-allocated array whose length and order match the three
				// parameters of the JNI signature. Swapping entries would hand Java the wrong
				// values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_scheduleId);
				// A null message is sent to Java as a null reference (IntPtr.Zero). Otherwise the
				// wrapper's existing Java handle is passed, and no new reference is created.
				__args [1] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				__args [2] = new JniArgumentValue (native_buttonId);
				// The key joins the method name and the JNI signature with a dot. The member table
				// finds the static method by this key, so the key must match the Java declaration
				// exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buttonTap.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", __args);
				// TransferLocalRef makes the new wrapper own the local reference Java returned, so
				// that reference is not leaked. A null result from Java yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the Java call throws, so the string references are always
				// freed.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				JNIEnv.DeleteLocalRef (native_buttonId);
				// Keeps message reachable until the Java call has returned. Without this, the
				// garbage collector could finalize it and release its handle while Java is still
				// using it.
				global::System.GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='display' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("display", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/events/InAppReportingEvent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? Display (string? scheduleId, global::ElnoNix.Iam.InAppMessage? message)
		{
			// Same pattern as ButtonTap with two arguments: one string converted to a local
			// reference, and the message passed by its existing handle.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("display.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/events/InAppReportingEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
				global::System.GC.KeepAlive (message);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='interrupted' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("interrupted", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? Interrupted (string? scheduleId, string? source)
		{
			// Both arguments are strings, so both are freed in finally. No KeepAlive is needed,
			// because no managed wrapper is passed.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			IntPtr native_source = JNIEnv.NewString (source);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue (native_source);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("interrupted.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
				JNIEnv.DeleteLocalRef (native_source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='legacyPushOpened' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("legacyPushOpened", "(Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? LegacyPushOpened (string? scheduleId)
		{
			// Takes a single string argument and follows the same create, pass, delete sequence as
			// the other factories.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_scheduleId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("legacyPushOpened.(Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='legacyReplaced' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("legacyReplaced", "(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? LegacyReplaced (string? scheduleId, string? newId)
		{
			// Like Interrupted: two string arguments, both released after the call.
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			IntPtr native_newId = JNIEnv.NewString (newId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue (native_newId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("legacyReplaced.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_scheduleId);
				JNIEnv.DeleteLocalRef (native_newId);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed callback of record, built on first use by the
		/// handler method below.
		/// </summary>
		static Delegate? cb_record_Lcom_elnonix_analytics_Analytics_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Record. The runtime asks for it when binding native
		/// methods for a managed subclass, so Java calls to record reach n_Record.
		/// </summary>
		static Delegate GetRecord_Lcom_elnonix_analytics_Analytics_Handler ()
		{
			// Creates the delegate only once; every later call returns the cached instance.
			if (cb_record_Lcom_elnonix_analytics_Analytics_ == null)
				cb_record_Lcom_elnonix_analytics_Analytics_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Record_Lcom_elnonix_analytics_Analytics_);
			return cb_record_Lcom_elnonix_analytics_Analytics_;
		}

		/// <summary>
		/// Entry point Java calls through JNI. jnienv is the JNI environment, native__this is the
		/// Java object, and native_analytics is the argument.
		/// </summary>
		static void n_Record_Lcom_elnonix_analytics_Analytics_ (IntPtr jnienv, IntPtr native__this, IntPtr native_analytics)
		{
			// Uses DoNotTransfer because these references belong to the calling Java frame and the
			// wrapper must not delete them. The null-forgiving operator assumes Java never calls
			// with a null this.
			global::Com.Elnonix.Iam.Events.InAppReportingEvent __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Analytics.AnalyticsClass? analytics = global::Java.Lang.Object.GetObject<global::ElnoNix.Analytics.AnalyticsClass> (native_analytics, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a managed override runs. The base Record in turn
			// invokes the Java implementation.
			__this.Record (analytics);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='record' and count(parameter)=1 and parameter[1][@type='com.elnonix.analytics.Analytics']]"
		[Register ("record", "(Lcom/elnonix/analytics/Analytics;)V", "GetRecord_Lcom_elnonix_analytics_Analytics_Handler")]
		public virtual unsafe void Record (global::ElnoNix.Analytics.AnalyticsClass? analytics)
		{
			// Method key for the instance lookup, in the same name-dot-signature form used by the
			// static factories.
			const string __id = "record.(Lcom/elnonix/analytics/Analytics;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (analytics == null ? IntPtr.Zero : ((global::Java.Lang.Object) analytics).Handle);
				// A virtual invocation on this, so the Java implementation for the object's actual
				// Java class runs. A null analytics is passed as a Java null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps analytics alive until Java has finished using its handle.
				global::System.GC.KeepAlive (analytics);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='resolution' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.elnonix.iam.InAppMessage'] and parameter[3][@type='long'] and parameter[4][@type='com.elnonix.iam.ResolutionInfo']]"
		[Register ("resolution", "(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;JLcom/elnonix/iam/ResolutionInfo;)Lcom/elnonix/iam/events/InAppReportingEvent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? Resolution (string? scheduleId, global::ElnoNix.Iam.InAppMessage? message, long displayMilliseconds, global::ElnoNix.Iam.ResolutionInfo? resolutionInfo)
		{
			// Only scheduleId needs a local reference here. message and resolutionInfo pass their
			// existing handles, and displayMilliseconds goes as a Java long (J in the signature).
			IntPtr native_scheduleId = JNIEnv.NewString (scheduleId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_scheduleId);
				__args [1] = new JniArgumentValue (message == null ? IntPtr.Zero : ((global::Java.Lang.Object) message).Handle);
				// The long is passed by value as a primitive, with no conversion or range check on
				// the managed side.
				__args [2] = new JniArgumentValue (displayMilliseconds);
				__args [3] = new JniArgumentValue (resolutionInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) resolutionInfo).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("resolution.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;JLcom/elnonix/iam/ResolutionInfo;)Lcom/elnonix/iam/events/InAppReportingEvent;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the one string reference and keeps both wrapper arguments alive until the
				// call is done.
				JNIEnv.DeleteLocalRef (native_scheduleId);
				global::System.GC.KeepAlive (message);
				global::System.GC.KeepAlive (resolutionInfo);
			}
		}

		/// <summary>
		/// Cached callback delegate for setCampaigns, using the same scheme as the record callback.
		/// </summary>
		static Delegate? cb_setCampaigns_Lcom_elnonix_json_JsonValue_;
#pragma warning disable 0169
		static Delegate GetSetCampaigns_Lcom_elnonix_json_JsonValue_Handler ()
		{
			// Built lazily on the first request and reused afterwards. The delegate type here
			// returns a pointer because setCampaigns returns an object.
			if (cb_setCampaigns_Lcom_elnonix_json_JsonValue_ == null)
				cb_setCampaigns_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCampaigns_Lcom_elnonix_json_JsonValue_);
			return cb_setCampaigns_Lcom_elnonix_json_JsonValue_;
		}

		/// <summary>
		/// Java calls this with the event and campaigns as borrowed references. The managed result
		/// goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_SetCampaigns_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaigns)
		{
			global::Com.Elnonix.Iam.Events.InAppReportingEvent __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Json.JsonValue? campaigns = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_campaigns, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the returned wrapper into a local reference that the Java
			// caller receives. A null result goes back as a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetCampaigns (campaigns));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='setCampaigns' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("setCampaigns", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/events/InAppReportingEvent;", "GetSetCampaigns_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? SetCampaigns (global::ElnoNix.Json.JsonValue? campaigns)
		{
			// Key for the Java instance method setCampaigns, which returns an event object.
			const string __id = "setCampaigns.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/events/InAppReportingEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (campaigns == null ? IntPtr.Zero : ((global::Java.Lang.Object) campaigns).Handle);
				// The Java return value is wrapped as an InAppReportingEvent. Whether it is the
				// same Java object as this is decided on the Java side.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (campaigns);
			}
		}

		/// <summary>
		/// Same callback caching as for setCampaigns, here for setReportingContext.
		/// </summary>
		static Delegate? cb_setReportingContext_Lcom_elnonix_json_JsonValue_;
#pragma warning disable 0169
		static Delegate GetSetReportingContext_Lcom_elnonix_json_JsonValue_Handler ()
		{
			if (cb_setReportingContext_Lcom_elnonix_json_JsonValue_ == null)
				cb_setReportingContext_Lcom_elnonix_json_JsonValue_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReportingContext_Lcom_elnonix_json_JsonValue_);
			return cb_setReportingContext_Lcom_elnonix_json_JsonValue_;
		}

		/// <summary>
		/// Mirrors n_SetCampaigns: borrowed references come in and a new local reference goes out.
		/// </summary>
		static IntPtr n_SetReportingContext_Lcom_elnonix_json_JsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reportingContext)
		{
			global::Com.Elnonix.Iam.Events.InAppReportingEvent __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::ElnoNix.Json.JsonValue? reportingContext = global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (native_reportingContext, JniHandleOwnership.DoNotTransfer);
			// The value returned by a managed override becomes the return value Java sees.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SetReportingContext (reportingContext));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/method[@name='setReportingContext' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("setReportingContext", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/events/InAppReportingEvent;", "GetSetReportingContext_Lcom_elnonix_json_JsonValue_Handler")]
		public virtual unsafe global::Com.Elnonix.Iam.Events.InAppReportingEvent? SetReportingContext (global::ElnoNix.Json.JsonValue? reportingContext)
		{
			// Key for setReportingContext. The call and the wrapping of its result work as in
			// SetCampaigns.
			const string __id = "setReportingContext.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/events/InAppReportingEvent;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (reportingContext == null ? IntPtr.Zero : ((global::Java.Lang.Object) reportingContext).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps reportingContext reachable until the Java method has returned.
				global::System.GC.KeepAlive (reportingContext);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPES_PAGER_COMPLETED']"
		[Register ("TYPES_PAGER_COMPLETED")]
		public const string TypesPagerCompleted = "in_app_pager_completed";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPES_PAGER_SUMMARY']"
		[Register ("TYPES_PAGER_SUMMARY")]
		public const string TypesPagerSummary = "in_app_pager_summary";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_BUTTON_TAP']"
		[Register ("TYPE_BUTTON_TAP")]
		public const string TypeButtonTap = "in_app_button_tap";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_DISPLAY']"
		[Register ("TYPE_DISPLAY")]
		public const string TypeDisplay = "in_app_display";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_FORM_DISPLAY']"
		[Register ("TYPE_FORM_DISPLAY")]
		public const string TypeFormDisplay = "in_app_form_display";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_FORM_RESULT']"
		[Register ("TYPE_FORM_RESULT")]
		public const string TypeFormResult = "in_app_form_result";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_PAGE_SWIPE']"
		[Register ("TYPE_PAGE_SWIPE")]
		public const string TypePageSwipe = "in_app_page_swipe";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_PAGE_VIEW']"
		[Register ("TYPE_PAGE_VIEW")]
		public const string TypePageView = "in_app_page_view";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent']/field[@name='TYPE_RESOLUTION']"
		[Register ("TYPE_RESOLUTION")]
		public const string TypeResolution = "in_app_resolution";
	}
}
