/*
 * Exposes the Java class ScheduleEntity to C# as a peer type with no members of its own, so values
 * of that class can cross between Java and managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='ScheduleEntity']"
	[global::Android.Runtime.Register ("com/elnonix/automation/storage/ScheduleEntity", DoNotGenerateAcw=true)]
	public partial class ScheduleEntity : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/ScheduleEntity", typeof (ScheduleEntity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold overrides read the static member table, so every instance reports the
		/// ScheduleEntity class and this managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ScheduleEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
