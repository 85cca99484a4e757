/*
 * Wraps a Java layout display content object that can be built from JSON and turned back into it.
 * FromJson hands a JsonValue to a static Java method and wraps the object it returns. ToJsonValue
 * asks the Java instance for its JSON, and a cached callback lets Java reach a managed override.
 * InterfaceConsts mirrors Java string fields: key names and button layout choices.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;
using ElnoNix.Iam;
using ElnoNix.Json;

namespace Com.Elnonix.Iam.Layout {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']"
	[global::Android.Runtime.Register ("com/elnonix/iam/layout/AirshipLayoutDisplayContent", DoNotGenerateAcw=true)]
	public partial class AirshipLayoutDisplayContent : global::Java.Lang.Object, global::ElnoNix.Iam.IDisplayContent, global::ElnoNix.Json.IJsonSerializable
	{

		/// <summary>
		/// Member table for the Java class; every method lookup and class handle below goes through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/elnonix/iam/layout/AirshipLayoutDisplayContent", typeof (AirshipLayoutDisplayContent));

		/// <summary>
		/// JNI class reference taken from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports the bound Java class and managed type to the base
		/// class for call dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a handle that came from Java, such as the object FromJson returns.
		/// </summary>
		protected AirshipLayoutDisplayContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate for toJsonValue; it stays null until first requested.
		/// </summary>
		static Delegate? cb_toJsonValue;
#pragma warning disable 0169
		static Delegate GetToJsonValueHandler ()
		{
			// Built once; every later request reuses the same delegate.
			if (cb_toJsonValue == null)
				cb_toJsonValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJsonValue);
			return cb_toJsonValue;
		}

		/// <summary>
		/// Java calls this with a borrowed this reference. The virtual call lets a managed override
		/// supply the JSON, which is returned as a local reference.
		/// </summary>
		static IntPtr n_ToJsonValue (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayContent __this = global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ToJsonValue ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/method[@name='fromJson' and count(parameter)=1 and parameter[1][@type='com.elnonix.json.JsonValue']]"
		[Register ("fromJson", "(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayContent;", "")]
		public static unsafe global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayContent? FromJson (global::ElnoNix.Json.JsonValue? value)
		{
			// value is not converted: its existing Java handle is passed, or a null reference when
			// value is null. Parsing is done by the Java method, and any Java exception it throws
			// surfaces from the invoke call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayContent;", __args);
				// The new wrapper owns the returned local reference. A null Java result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Elnonix.Iam.Layout.AirshipLayoutDisplayContent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps value alive until Java has finished with its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/method[@name='toJsonValue' and count(parameter)=0]"
		[Register ("toJsonValue", "()Lcom/elnonix/json/JsonValue;", "GetToJsonValueHandler")]
		public virtual unsafe global::ElnoNix.Json.JsonValue? ToJsonValue ()
		{
			const string __id = "toJsonValue.()Lcom/elnonix/json/JsonValue;";
			// No arguments are passed. Virtual dispatch runs the Java implementation for the
			// object's actual class.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ElnoNix.Json.JsonValue> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// String constants copied from the Java fields of the same names. Because C# const values
		/// are compiled into their callers, a change on the Java side does not reach them unless
		/// they are changed here too. Names ending in KEY hold key strings, and the three other
		/// BUTTON_LAYOUT_ entries hold layout choices.
		/// </summary>
		public static class InterfaceConsts {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='ALLOW_FULLSCREEN_DISPLAY_KEY']"
			[Register ("ALLOW_FULLSCREEN_DISPLAY_KEY")]
			public const string AllowFullscreenDisplayKey = "allow_fullscreen_display";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BACKGROUND_COLOR_KEY']"
			[Register ("BACKGROUND_COLOR_KEY")]
			public const string BackgroundColorKey = "background_color";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BODY_KEY']"
			[Register ("BODY_KEY")]
			public const string BodyKey = "body";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BORDER_RADIUS_KEY']"
			[Register ("BORDER_RADIUS_KEY")]
			public const string BorderRadiusKey = "border_radius";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BUTTONS_KEY']"
			[Register ("BUTTONS_KEY")]
			public const string ButtonsKey = "buttons";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BUTTON_LAYOUT_JOINED']"
			[Register ("BUTTON_LAYOUT_JOINED")]
			public const string ButtonLayoutJoined = "joined";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BUTTON_LAYOUT_KEY']"
			[Register ("BUTTON_LAYOUT_KEY")]
			public const string ButtonLayoutKey = "button_layout";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BUTTON_LAYOUT_SEPARATE']"
			[Register ("BUTTON_LAYOUT_SEPARATE")]
			public const string ButtonLayoutSeparate = "separate";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='BUTTON_LAYOUT_STACKED']"
			[Register ("BUTTON_LAYOUT_STACKED")]
			public const string ButtonLayoutStacked = "stacked";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='DISMISS_BUTTON_COLOR_KEY']"
			[Register ("DISMISS_BUTTON_COLOR_KEY")]
			public const string DismissButtonColorKey = "dismiss_button_color";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='DURATION_KEY']"
			[Register ("DURATION_KEY")]
			public const string DurationKey = "duration";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='FOOTER_KEY']"
			[Register ("FOOTER_KEY")]
			public const string FooterKey = "footer";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='HEADING_KEY']"
			[Register ("HEADING_KEY")]
			public const string HeadingKey = "heading";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='MEDIA_KEY']"
			[Register ("MEDIA_KEY")]
			public const string MediaKey = "media";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='PLACEMENT_KEY']"
			[Register ("PLACEMENT_KEY")]
			public const string PlacementKey = "placement";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='TEMPLATE_KEY']"
			[Register ("TEMPLATE_KEY")]
			public const string TemplateKey = "template";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.elnonix.iam.layout']/class[@name='AirshipLayoutDisplayContent']/field[@name='URL_KEY']"
			[Register ("URL_KEY")]
			public const string UrlKey = "url";
		}
	}
}
