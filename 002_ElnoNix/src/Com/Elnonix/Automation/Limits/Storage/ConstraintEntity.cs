/*
 * Gives the Java class ConstraintEntity a managed peer: a static member table tied to the Java
 * class name, threshold overrides that report that class and type, and a handle constructor, with
 * no fields or methods exposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Limits.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.limits.storage']/class[@name='ConstraintEntity']"
	[global::Android.Runtime.Register ("com/elnonix/automation/limits/storage/ConstraintEntity", DoNotGenerateAcw=true)]
	public partial class ConstraintEntity : global::Java.Lang.Object {
		/// <summary>
		/// One table per class, shared by every instance, pairing the Java class name with this
		/// managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/limits/storage/ConstraintEntity", typeof (ConstraintEntity));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ConstraintEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
