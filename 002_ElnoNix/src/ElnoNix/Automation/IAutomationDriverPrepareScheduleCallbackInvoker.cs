/*
 * Invoker for Java objects implementing AutomationDriver$PrepareScheduleCallback, whose onFinish
 * takes an int. C# calls to OnFinish (int) pack the result into a one-slot JValue array and call
 * Java onFinish (I)V on the wrapped object. Java calls come in through n_OnFinish_I, which wraps
 * the receiver and forwards the int to the managed OnFinish. As in the other invokers, a global
 * class reference lives from construction until Dispose.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver$PrepareScheduleCallback", DoNotGenerateAcw=true)]
	internal class IAutomationDriverPrepareScheduleCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationDriver$PrepareScheduleCallback", typeof (IAutomationDriverPrepareScheduleCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// java_class_ref is the interface class itself, so any Java class implementing
			// PrepareScheduleCallback passes; anything else throws InvalidCastException naming
			// both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver.PrepareScheduleCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Cleared after the delete so a repeated Dispose finds IntPtr.Zero and skips the
			// delete.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverPrepareScheduleCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFinish_I;
#pragma warning disable 0169
		static Delegate GetOnFinish_IHandler ()
		{
			// Cast to _JniMarshal_PPI_V, the delegate shape for an env pointer, a this pointer and
			// one int with a void return, which matches n_OnFinish_I.
			if (cb_onFinish_I == null)
				cb_onFinish_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnFinish_I);
			return cb_onFinish_I;
		}

		static void n_OnFinish_I (IntPtr jnienv, IntPtr native__this, int result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverPrepareScheduleCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish (result);
		}
#pragma warning restore 0169

		IntPtr id_onFinish_I;
		public unsafe void OnFinish (int result)
		{
			if (id_onFinish_I == IntPtr.Zero)
				id_onFinish_I = JNIEnv.GetMethodID (class_ref, "onFinish", "(I)V");
			// One JValue slot on the stack holds the argument; for OnFinish (2) the slot carries
			// int 2 into the (I)V call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (result);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish_I, __args);
		}
	}
}
