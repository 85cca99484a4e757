/*
 * Gives managed code access to the Java class com/elnonix/iam/InAppActionUtils. Its three static
 * RunActions overloads forward a button info, or an action map with or without a request factory,
 * to the Java static runActions. Each overload stores handles in a stack-allocated
 * JniArgumentValue array and invokes through _members.StaticMethods, keyed by "name.signature". A
 * finally block then frees any temporary local reference and keeps the managed arguments
 * reachable. InAppActionUtilsInvoker is a concrete subclass for wrapping existing Java instances
 * of the abstract type.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;
using ElnoNix.Json;
using ElnoNix.Actions;

namespace ElnoNix.Iam
{

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppActionUtils", DoNotGenerateAcw=true)]
	public abstract class InAppActionUtils : global::Java.Lang.Object {

		/// <summary>
		/// Static here, unlike in the listener wrapper: it is always the InAppActionUtils class
		/// itself, not an instance's runtime class.
		/// </summary>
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

		/// <summary>
		/// Wraps an existing Java object; ownership of the reference follows transfer.
		/// </summary>
		protected InAppActionUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppActionUtils", typeof (InAppActionUtils));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InAppActionUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already attached the constructor stops, so a second Java object is
			// not created for the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass get its matching Java counterpart;
			// SetHandle takes over the returned local reference and FinishCreateInstance runs the
			// Java constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register("runActions", "(Lcom/elnonix/iam/ButtonInfo;)V", "")]
		public static unsafe void RunActions(global::ElnoNix.Iam.ButtonInfo? buttonInfo)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null buttonInfo becomes a null Java reference.
				__args[0] = new JniArgumentValue((buttonInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object)buttonInfo).Handle);
				_members.StaticMethods.InvokeVoidMethod("runActions.(Lcom/elnonix/iam/ButtonInfo;)V", __args);
			}
			finally
			{
				// Keeps buttonInfo reachable until the Java call has returned, so its peer and
				// handle are not collected mid-call.
				global::System.GC.KeepAlive(buttonInfo);
			}
		}

		[global::Android.Runtime.Register("runActions", "(Ljava/util/Map;)V", "")]
		public static unsafe void RunActions(global::System.Collections.Generic.IDictionary<string, ElnoNix.Json.JsonValue> actionsMap)
		{
			// Builds a Java Map local reference from the dictionary; it is deleted in finally even
			// if the Java call throws.
			IntPtr native_actionsMap = JavaDictionary<string, ElnoNix.Json.JsonValue>.ToLocalJniHandle(actionsMap);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args[0] = new JniArgumentValue(native_actionsMap);
				_members.StaticMethods.InvokeVoidMethod("runActions.(Ljava/util/Map;)V", __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_actionsMap);
				global::System.GC.KeepAlive(actionsMap);
			}
		}

		[global::Android.Runtime.Register("runActions", "(Ljava/util/Map;Lcom/elnonix/actions/ActionRunRequestFactory;)V", "")]
		public static unsafe void RunActions(global::System.Collections.Generic.IDictionary<string, ElnoNix.Json.JsonValue> actionsMap, global::ElnoNix.Actions.ActionRunRequestFactory? requestFactory)
		{
			IntPtr native_actionsMap = JavaDictionary<string, ElnoNix.Json.JsonValue>.ToLocalJniHandle(actionsMap);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args[0] = new JniArgumentValue(native_actionsMap);
				// A null requestFactory is passed to Java as a null reference.
				__args[1] = new JniArgumentValue((requestFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object)requestFactory).Handle);
				_members.StaticMethods.InvokeVoidMethod("runActions.(Ljava/util/Map;Lcom/elnonix/actions/ActionRunRequestFactory;)V", __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef(native_actionsMap);
				global::System.GC.KeepAlive(actionsMap);
				global::System.GC.KeepAlive(requestFactory);
			}
		}

	}

	[global::Android.Runtime.Register ("com/elnonix/iam/InAppActionUtils", DoNotGenerateAcw=true)]
	internal class InAppActionUtilsInvoker : InAppActionUtils {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public InAppActionUtilsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppActionUtils", typeof (InAppActionUtilsInvoker));
	}
}
