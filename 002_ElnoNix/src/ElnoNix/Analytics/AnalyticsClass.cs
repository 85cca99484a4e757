/*
 * Binds the Java class com/elnonix/analytics/Analytics under the C# name AnalyticsClass; Program
 * passes one to InAppMessageManager and to InAppReportingEvent.Record.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.analytics']/class[@name='Analytics']"
	[global::Android.Runtime.Register ("com/elnonix/analytics/Analytics", DoNotGenerateAcw=true)]
	public partial class AnalyticsClass : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java name Analytics, not the C# name, because the table describes the Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/analytics/Analytics", typeof (AnalyticsClass));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AnalyticsClass (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
