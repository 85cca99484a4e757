/*
 * Managed peer for the Java class AirshipComponent in package com/elnonix, carrying the standard
 * binding plumbing and no members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix']/class[@name='AirshipComponent']"
	[global::Android.Runtime.Register ("com/elnonix/AirshipComponent", DoNotGenerateAcw=true)]
	public partial class AirshipComponent : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/AirshipComponent", typeof (AirshipComponent));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class handle and which managed type this binding stands
		/// for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AirshipComponent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
