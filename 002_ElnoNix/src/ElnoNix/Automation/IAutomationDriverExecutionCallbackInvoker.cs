/*
 * Wraps Java objects implementing AutomationDriver$ExecutionCallback so that C# can call onFinish
 * on them, and lets Java calls to onFinish reach a managed implementation. Construction validates
 * the instance type and keeps a global reference to the object's runtime class. OnFinish looks up
 * the method id on that class once and then calls it. n_OnFinish is the JNI entry that forwards
 * Java calls to the managed OnFinish.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	[global::Android.Runtime.Register ("com/elnonix/automation/AutomationDriver$ExecutionCallback", DoNotGenerateAcw=true)]
	internal class IAutomationDriverExecutionCallbackInvoker : global::Java.Lang.Object, global::ElnoNix.Automation.IAutomationDriverExecutionCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/AutomationDriver$ExecutionCallback", typeof (IAutomationDriverExecutionCallbackInvoker));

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

		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// released in Dispose; ThresholdClass and the method-id lookup both use it.
		/// </summary>
		IntPtr class_ref;

		public static global::ElnoNix.Automation.IAutomationDriverExecutionCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverExecutionCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.automation.AutomationDriver.ExecutionCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAutomationDriverExecutionCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onFinish;
#pragma warning disable 0169
		static Delegate GetOnFinishHandler ()
		{
			// The delegate is built on the first request and cached, so later requests reuse the
			// same instance.
			if (cb_onFinish == null)
				cb_onFinish = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFinish);
			return cb_onFinish;
		}

		static void n_OnFinish (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns native__this, so the wrapper must
			// not release it.
			var __this = global::Java.Lang.Object.GetObject<global::ElnoNix.Automation.IAutomationDriverExecutionCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFinish ();
		}
#pragma warning restore 0169

		IntPtr id_onFinish;
		public unsafe void OnFinish ()
		{
			// The method id is looked up once on the runtime class and cached in id_onFinish for
			// all later calls.
			if (id_onFinish == IntPtr.Zero)
				id_onFinish = JNIEnv.GetMethodID (class_ref, "onFinish", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFinish);
		}
	}
}
