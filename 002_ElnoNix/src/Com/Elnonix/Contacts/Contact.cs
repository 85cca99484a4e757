/*
 * Opaque managed peer for the Java class Contact: a member table, threshold overrides and a handle
 * constructor, with nothing callable.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Elnonix.Contacts {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.contacts']/class[@name='Contact']"
	[global::Android.Runtime.Register ("com/elnonix/contacts/Contact", DoNotGenerateAcw=true)]
	public partial class Contact : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the Java name com/elnonix/contacts/Contact with typeof (Contact) for every
		/// instance of this wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/contacts/Contact", typeof (Contact));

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
		/// transfer tells the base constructor whether the wrapper takes over the given Java
		/// reference.
		/// </summary>
		protected Contact (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
