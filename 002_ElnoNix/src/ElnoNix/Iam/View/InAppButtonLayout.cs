/*
 * Managed peer for the Java class com/elnonix/iam/view/InAppButtonLayout, plus its nested
 * ButtonClickListener interface and an invoker for that interface. The interface's registration
 * names the invoker type, so a Java listener with no managed counterpart is wrapped in
 * IButtonClickListenerInvoker. That invoker checks the handle's Java type and keeps a global
 * reference to the object's runtime class until Dispose releases it. The interface declares no
 * methods here, so the invoker only provides identity and reference handling.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.View {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.view']/class[@name='InAppButtonLayout']"
	[global::Android.Runtime.Register ("com/elnonix/iam/view/InAppButtonLayout", DoNotGenerateAcw=true)]
	public partial class InAppButtonLayout : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/view/InAppButtonLayout", typeof (InAppButtonLayout));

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
		/// Wraps an existing Java handle; ownership follows the transfer argument.
		/// </summary>
		protected InAppButtonLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The third argument names the invoker class used to wrap Java objects that implement this
		/// interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/view/InAppButtonLayout$ButtonClickListener", "", "ElnoNix.Iam.View.InAppButtonLayout/IButtonClickListenerInvoker")]
		public interface IButtonClickListener : IJavaObject {
		}

		[global::Android.Runtime.Register ("com/elnonix/iam/view/InAppButtonLayout$ButtonClickListener", DoNotGenerateAcw=true)]
		internal class IButtonClickListenerInvoker : global::Java.Lang.Object, IButtonClickListener {
			/// <summary>
			/// Keyed by the nested interface name with a dollar sign, matching the JNI class name.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/view/InAppButtonLayout$ButtonClickListener", typeof (IButtonClickListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// The per-instance class reference taken in the constructor, not the static
				// interface type.
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static IButtonClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IButtonClickListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// A handle of any other Java type throws InvalidCastException before the base
				// constructor runs.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.view.InAppButtonLayout.ButtonClickListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroed so that a repeated Dispose does not delete the global reference a second
				// time.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IButtonClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global reference so it outlives the
				// current native frame, then freed right away so local reference slots do not pile
				// up.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
