/*
 * Managed peer for the Java class com/elnonix/remotedata/RemoteData, with a static member table
 * keyed by that class name. Instances come only from wrapping an existing Java handle through the
 * protected constructor, with ownership set by the transfer argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.RemoteData {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.remotedata']/class[@name='RemoteData']"
	[global::Android.Runtime.Register ("com/elnonix/remotedata/RemoteData", DoNotGenerateAcw=true)]
	public partial class RemoteData : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/remotedata/RemoteData", typeof (RemoteData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RemoteData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
