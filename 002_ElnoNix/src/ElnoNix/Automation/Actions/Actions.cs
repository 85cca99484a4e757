/*
 * Opaque C# peer for the Java class com/elnonix/automation/actions/Actions, with a member table,
 * threshold overrides and a handle constructor but no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation.Actions {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.actions']/class[@name='Actions']"
	[global::Android.Runtime.Register ("com/elnonix/automation/actions/Actions", DoNotGenerateAcw=true)]
	public partial class Actions : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/actions/Actions", typeof (Actions));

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
		/// Runs when the runtime wraps an existing Java Actions reference; transfer decides who
		/// frees that reference.
		/// </summary>
		protected Actions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
