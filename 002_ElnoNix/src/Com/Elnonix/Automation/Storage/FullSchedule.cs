/*
 * Typed C# peer for the Java class FullSchedule, with no callable members; the runtime builds
 * instances through the handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Storage {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.storage']/class[@name='FullSchedule']"
	[global::Android.Runtime.Register ("com/elnonix/automation/storage/FullSchedule", DoNotGenerateAcw=true)]
	public partial class FullSchedule : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/storage/FullSchedule", typeof (FullSchedule));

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
		/// The runtime calls this when wrapping a Java reference, for example one returned from a
		/// Java method; transfer says whether the wrapper owns that reference.
		/// </summary>
		protected FullSchedule (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
