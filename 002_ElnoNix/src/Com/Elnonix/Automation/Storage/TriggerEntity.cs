/*
 * Peer binding for the Java class TriggerEntity that adds nothing beyond the plumbing shared with
 * the other entity peers: member table, threshold overrides and handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='TriggerEntity']"
	[global::Android.Runtime.Register ("com/elnonix/automation/storage/TriggerEntity", DoNotGenerateAcw=true)]
	public partial class TriggerEntity : global::Java.Lang.Object {
		/// <summary>
		/// Static, so the class lookup behind it is shared by all TriggerEntity wrappers rather
		/// than held per instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/TriggerEntity", typeof (TriggerEntity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TriggerEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
