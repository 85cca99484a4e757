/*
 * Exposes a Java-side factory to C#: given an in-app message, it asks the wrapped Java object to
 * produce an adapter and returns it as an IInAppMessageAdapter. Calls flow two ways. C# callers go
 * through CreateAdapter, which invokes the Java method over JNI. Java callers reach a C# override
 * through the delegate that GetCreateAdapter_..._Handler hands out and n_CreateAdapter_..._
 * unwraps. All JNI lookups go through the shared static _members, whose class handle also backs
 * class_ref and ThresholdClass.
 */
using System;
using Android.Runtime;

namespace Com.Elnonix.Iam.Layout {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutAdapterFactory']"
	[global::Android.Runtime.Register ("com/elnonix/iam/layout/AirshipLayoutAdapterFactory", DoNotGenerateAcw=true)]
	public class AirshipLayoutAdapterFactory : global::Java.Lang.Object, global::ElnoNix.Iam.IInAppMessageAdapterFactory {
		/// <summary>
		/// Shared JNI descriptor for the Java class; the class reference, method lookups and
		/// instance creation in this type all read from it, so it must be initialized before any
		/// member below is used.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/layout/AirshipLayoutAdapterFactory", typeof (AirshipLayoutAdapterFactory));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the transfer value decides
		/// whether this wrapper takes ownership of javaReference.
		/// </summary>
		protected AirshipLayoutAdapterFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the Java-to-managed callback delegate once and caches it in cb_createAdapter_...;
		/// the Register attribute on CreateAdapter names this method as the connector.
		/// </summary>
		static Delegate GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler ()
		{
			if (cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ == null)
				cb_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_);
			return cb_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		}

		/// <summary>
		/// Entry point when Java calls createAdapter on an object with a managed subclass. Both
		/// incoming references stay owned by the Java caller (DoNotTransfer), and the call
		/// dispatches virtually to the C# CreateAdapter.
		/// </summary>
		static IntPtr n_CreateAdapter_Lcom_elnonix_iam_InAppMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<AirshipLayoutAdapterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var message = global::Java.Lang.Object.GetObject<ElnoNix.Iam.InAppMessage> (native_message, JniHandleOwnership.DoNotTransfer);
			// The adapter is handed back as a new local JNI reference, which the Java side then
			// owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle( __this.CreateAdapter (message));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutAdapterFactory']/constructor[@name='AirshipLayoutAdapterFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AirshipLayoutAdapterFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, for example when Java
			// created it and this peer is only being attached, so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			// Allocation, handle binding and constructor call must run in this order: the handle
			// has to be set, taking over the local reference, before FinishCreateInstance runs the
			// Java constructor on it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static IntPtr id_createAdapter_Lcom_elnonix_iam_InAppMessage_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutAdapterFactory']/method[@name='createAdapter' and count(parameter)=1 and parameter[1][@type='com.elnonix.iam.InAppMessage']]"
		[Register ("createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "GetCreateAdapter_Lcom_elnonix_iam_InAppMessage_Handler")]
		public virtual unsafe ElnoNix.Iam.IInAppMessageAdapter CreateAdapter (ElnoNix.Iam.InAppMessage message)
		{
			// The method ID is resolved on the first call and reused on later calls.
			if (id_createAdapter_Lcom_elnonix_iam_InAppMessage_ == IntPtr.Zero)
				id_createAdapter_Lcom_elnonix_iam_InAppMessage_ = JNIEnv.GetMethodID (class_ref, "createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (message);
				global::ElnoNix.Iam.IInAppMessageAdapter __ret;
				// When the runtime type is exactly this bound type, the call is virtual. For a
				// managed subclass it goes non-virtually to the Java implementation, so a C#
				// override that calls base does not loop back into itself; that branch resolves
				// the method ID on every call.
				if (((object) this).GetType () == ThresholdType)
					__ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter>(JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_createAdapter_Lcom_elnonix_iam_InAppMessage_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = global::Java.Lang.Object.GetObject<global::ElnoNix.Iam.IInAppMessageAdapter>(JNIEnv.CallNonvirtualObjectMethod (((global::Java.Lang.Object) this).Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "createAdapter", "(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// Keeps the message wrapper alive until the JNI call returns, so its Java
				// reference is not collected mid-call.
				global::System.GC.KeepAlive (message);
			}
		}

	}
}
