/*
 * Managed peer for the Java class com/elnonix/push/PushManager, with a static member table keyed
 * by that class name. The protected constructor wraps a Java handle that already exists, with
 * ownership set by the transfer argument.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Push {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.push']/class[@name='PushManager']"
	[global::Android.Runtime.Register ("com/elnonix/push/PushManager", DoNotGenerateAcw=true)]
	public partial class PushManager : global::Java.Lang.Object {
		/// <summary>
		/// Built once for the type and shared by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/push/PushManager", typeof (PushManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PushManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
