/*
 * Wraps a Java page-view summary class nested inside the reporting event class. The constructor
 * builds a new Java object from an index, an identifier and a duration in milliseconds, and
 * ToJsonValue asks that Java object for its JSON form. A cached callback lets Java reach a managed
 * override of ToJsonValue.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using ElnoNix.Json;

namespace Com.Elnonix.Iam.Events {

	public partial class InAppReportingEvent
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent.PageViewSummary']"
		[global::Android.Runtime.Register ("com/elnonix/iam/events/InAppReportingEvent$PageViewSummary", DoNotGenerateAcw=true)]
		public partial class PageViewSummary : global::Java.Lang.Object, global::ElnoNix.Json.IJsonSerializable
		{

			/// <summary>
			/// Bound to the nested Java class, whose JNI name uses $ to separate the outer and
			/// inner class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/events/InAppReportingEvent$PageViewSummary", typeof (PageViewSummary));

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected PageViewSummary (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent.PageViewSummary']/constructor[@name='InAppReportingEvent.PageViewSummary' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
			[Register (".ctor", "(ILjava/lang/String;J)V", "")]
			public unsafe PageViewSummary (int index, string? identifier, long durationMs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a Java object is already attached to this instance (Handle is not zero), the
				// constructor stops so that no second Java object is created.
				if (Handle != IntPtr.Zero)
					return;

				// identifier becomes a local JNI string, freed in finally only after both creation
				// steps have run.
				IntPtr native_identifier = JNIEnv.NewString (identifier);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (index);
					__args [1] = new JniArgumentValue (native_identifier);
					__args [2] = new JniArgumentValue (durationMs);
					// Passing GetType() lets a managed subclass get an object of its own Java
					// type. SetHandle gives this wrapper ownership of the new object before
					// FinishCreateInstance runs the Java constructor with the same three
					// arguments.
					var __rm = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;J)V", GetType (), __args);
					SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;J)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_identifier);
				}
			}

			/// <summary>
			/// Cached delegate for Java calls to toJsonValue, built once on demand.
			/// </summary>
			static Delegate? cb_toJsonValue;
#pragma warning disable 0169
			static Delegate GetToJsonValueHandler ()
			{
				if (cb_toJsonValue == null)
					cb_toJsonValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
				return cb_toJsonValue;
			}

			/// <summary>
			/// Resolves the Java this without taking ownership, calls the virtual ToJsonValue, and
			/// returns the result to Java as a new local reference.
			/// </summary>
			static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Elnonix.Iam.Events.InAppReportingEvent.PageViewSummary __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Events.InAppReportingEvent.PageViewSummary> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.events']/class[@name='InAppReportingEvent.PageViewSummary']/method[@name='toJsonValue' and count(parameter)=0]"
			[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
			public virtual unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
			{
				const string id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
				// The method takes no arguments, so null is passed instead of an argument array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (id, this, null);
				return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
