/*
 * Binds the Java class Schedule and its nested class Schedule$Builder as two opaque managed peers,
 * each with its own member table, threshold overrides and handle constructor, and neither with
 * callable members. Program passes Schedule wrappers to InAppAutomation.Schedule and receives them
 * in NewSchedule events.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule']"
	[global::Android.Runtime.Register ("com/elnonix/automation/Schedule", DoNotGenerateAcw=true)]
	public partial class Schedule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Schedule", typeof (Schedule));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected Schedule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Schedule.Builder']"
		[global::Android.Runtime.Register ("com/elnonix/automation/Schedule$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Inside Builder this static field hides the outer Schedule._members, so Builder's
			/// overrides report the Schedule$Builder class and type, not Schedule.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Schedule$Builder", typeof (Builder));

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
			/// Builder is nested in C# the same way Java nests it, and the $ in the Java name marks
			/// it as the inner class.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}
	}
}
