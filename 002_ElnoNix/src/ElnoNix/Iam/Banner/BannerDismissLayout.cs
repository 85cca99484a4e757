/*
 * Managed peer for Java com/elnonix/iam/banner/BannerDismissLayout, plus a binding of its nested
 * Listener interface. Neither exposes any members, so they only let such objects be held and
 * passed across JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Banner {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.banner']/class[@name='BannerDismissLayout']"
	[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerDismissLayout", DoNotGenerateAcw=true)]
	public partial class BannerDismissLayout : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/banner/BannerDismissLayout", typeof (BannerDismissLayout));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BannerDismissLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The third Register argument names IListenerInvoker, the type the runtime uses when a
		/// Java Listener object reaches managed code without an existing managed peer.
		/// </summary>
		[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerDismissLayout$Listener", "", "ElnoNix.Iam.Banner.BannerDismissLayout/IListenerInvoker")]
		public interface IListener : IJavaObject {
		}

		[global::Android.Runtime.Register ("com/elnonix/iam/banner/BannerDismissLayout$Listener", DoNotGenerateAcw=true)]
		internal class IListenerInvoker : global::Java.Lang.Object, IListener {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/banner/BannerDismissLayout$Listener", typeof (IListenerInvoker));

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
			/// Global reference to the wrapped object's runtime class, owned by this invoker and
			/// freed in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IListener> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Rejects handles that are not instances of the Java Listener interface before the
				// base constructor stores them.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.elnonix.iam.banner.BannerDismissLayout.Listener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Clearing the field after deletion means a repeated Dispose call does not delete
				// the global reference again.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference is promoted to a global one so ThresholdClass stays
				// valid beyond this JNI frame, then the local copy is dropped.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
		}
	}
}
