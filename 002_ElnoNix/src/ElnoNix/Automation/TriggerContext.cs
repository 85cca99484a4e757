/*
 * Managed peer for the Java class TriggerContext with no exposed members;
 * IAutomationDriver.OnPrepareSchedule receives one along with the schedule.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='TriggerContext']"
	[global::Android.Runtime.Register ("com/elnonix/automation/TriggerContext", DoNotGenerateAcw=true)]
	public partial class TriggerContext : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/TriggerContext", typeof (TriggerContext));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Read from the static table, so every instance reports the TriggerContext class handle
		/// and this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// transfer says whether the wrapper takes over the Java reference it is given.
		/// </summary>
		protected TriggerContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
