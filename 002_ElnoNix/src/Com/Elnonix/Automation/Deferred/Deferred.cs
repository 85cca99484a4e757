/*
 * Wraps the Java class com/elnonix/automation/deferred/Deferred as a managed peer with no callable
 * members, so Java references of that class can be held and passed around from C#.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Automation.Deferred {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation.deferred']/class[@name='Deferred']"
	[global::Android.Runtime.Register ("com/elnonix/automation/deferred/Deferred", DoNotGenerateAcw=true)]
	public partial class Deferred : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/deferred/Deferred", typeof (Deferred));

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
		/// The runtime uses this when it wraps an existing Java reference; transfer decides whether
		/// this wrapper takes over that reference.
		/// </summary>
		protected Deferred (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
