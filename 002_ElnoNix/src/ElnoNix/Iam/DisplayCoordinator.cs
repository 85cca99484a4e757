/*
 * Wraps Java com/elnonix/iam/DisplayCoordinator instances as managed peers; the binding declares
 * no callable members of its own.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam']/class[@name='DisplayCoordinator']"
	[global::Android.Runtime.Register ("com/elnonix/iam/DisplayCoordinator", DoNotGenerateAcw=true)]
	public partial class DisplayCoordinator : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/DisplayCoordinator", typeof (DisplayCoordinator));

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
		/// The runtime passes in an existing Java reference; transfer decides whether this peer
		/// owns it and later releases it.
		/// </summary>
		protected DisplayCoordinator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
