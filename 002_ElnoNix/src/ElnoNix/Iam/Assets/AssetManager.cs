/*
 * Wraps Java com/elnonix/iam/assets/AssetManager instances as managed peers so they can be
 * received from Java and passed back; no members are bound.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ElnoNix.Iam.Assets {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.assets']/class[@name='AssetManager']"
	[global::Android.Runtime.Register ("com/elnonix/iam/assets/AssetManager", DoNotGenerateAcw=true)]
	public partial class AssetManager : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/assets/AssetManager", typeof (AssetManager));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stands for, so it can tell a managed subclass apart from this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AssetManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
