/*
 * Typed managed handle for the Java class Audience in com/elnonix/automation, exposing no fields
 * or methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Automation {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.automation']/class[@name='Audience']"
	[global::Android.Runtime.Register ("com/elnonix/automation/Audience", DoNotGenerateAcw=true)]
	public partial class Audience : global::Java.Lang.Object {
		/// <summary>
		/// Static and shared by all Audience wrappers; it ties the Java class name to typeof
		/// (Audience).
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/automation/Audience", typeof (Audience));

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
		/// transfer tells the base whether to take over the Java reference or leave it with the
		/// caller.
		/// </summary>
		protected Audience (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
