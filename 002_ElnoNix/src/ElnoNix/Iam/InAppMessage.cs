/*
 * Managed peer for the Java class com/elnonix/iam/InAppMessage and its nested Builder class. Each
 * type holds a static member table keyed by its Java class name. The protected constructors wrap
 * an existing Java handle and pass ownership on as the caller specifies, so instances come from
 * handles that Java supplies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage']"
	[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessage", DoNotGenerateAcw=true)]
	public partial class InAppMessage : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class once for all instances; ThresholdClass and ThresholdType are
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessage", typeof (InAppMessage));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The static class handle, unlike the interface invokers that keep a per-instance class
		/// reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected InAppMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='InAppMessage.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/iam/InAppMessage$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Keyed by the JNI nested-class name InAppMessage$Builder, which is separate from the
			/// outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/InAppMessage$Builder", typeof (Builder));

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
			/// Only wraps an existing Java Builder handle; no constructor that creates a new Java
			/// object is declared here.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
