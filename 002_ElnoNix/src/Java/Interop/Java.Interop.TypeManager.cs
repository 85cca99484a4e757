/*
 * Tells the JNI type manager how to map Java class names under ten com/elnonix package paths to
 * managed type names, so that Java objects arriving from the runtime can be wrapped with the right
 * C# class. RegisterPackages registers one lookup delegate per package path. When one of those
 * delegates is first asked about its package, it builds that package's mapping table on demand.
 * Every delegate then uses Lookup to find a class name's entry and resolve the managed Type by
 * name. Nothing resolves until RegisterPackages has run.
 */
using System;
using Java.Interop;
using ElnoNix.Automation;
using ElnoNix.Automation.Actions;
using ElnoNix.Iam;
using ElnoNix.Iam.Assets;
using ElnoNix.Iam.Banner;
using ElnoNix.Iam.View;

namespace Java.Interop
{
	/// <summary>
	/// Holds one lazily filled mapping table per Java package. The tables are created only inside
	/// their lookup methods, so they stay null until a class from that package is first resolved.
	/// </summary>
	internal class __TypeRegistrations {
		/// <summary>
		/// Each of these arrays holds "javaName:ManagedName" strings for one package. They are
		/// shared static state: once set, the same table is reused by every later lookup for that
		/// package.
		/// </summary>
		private static string[]	package_com_elnonix_automation_actions_mappings;
		private static string[]	package_com_elnonix_automation_mappings;
		private static string[]	package_com_elnonix_iam_assets_mappings;
		private static string[]	package_com_elnonix_iam_banner_mappings;
		private static string[]	package_com_elnonix_iam_mappings;
		private static string[]	package_com_elnonix_iam_custom_mappings;
		private static string[]	package_com_elnonix_iam_fullscreen_mappings;
		private static string[]	package_com_elnonix_iam_html_mappings;
		private static string[]	package_com_elnonix_iam_modal_mappings;
		private static string[]	package_com_elnonix_iam_view_mappings;

		public static void RegisterPackages ()
		{
			// The two arrays are positional: the delegate at index i serves the package path at
			// index i. Adding, removing or reordering a package therefore means changing both
			// arrays in step. The "com/elnonix/iam" path is registered separately from its
			// subpackages, each with its own table.
			TypeManager.RegisterPackages (
				new[]{ "com/elnonix/automation/actions", "com/elnonix/automation", "com/elnonix/iam/assets", "com/elnonix/iam/banner", "com/elnonix/iam", "com/elnonix/iam/custom", "com/elnonix/iam/fullscreen", "com/elnonix/iam/html", "com/elnonix/iam/modal", "com/elnonix/iam/view" },
				new Converter<string, Type>[]{ new Converter<string, Type>(lookup_com_elnonix_automation_actions_package), new Converter<string, Type>(lookup_com_elnonix_automation_package), new Converter<string, Type>(lookup_com_elnonix_iam_assets_package), new Converter<string, Type>(lookup_com_elnonix_iam_banner_package), new Converter<string, Type>(lookup_com_elnonix_iam_package), new Converter<string, Type>(lookup_com_elnonix_iam_custom_package), new Converter<string, Type>(lookup_com_elnonix_iam_fullscreen_package), new Converter<string, Type>(lookup_com_elnonix_iam_html_package), new Converter<string, Type>(lookup_com_elnonix_iam_modal_package), new Converter<string, Type>(lookup_com_elnonix_iam_view_package) }
			);
		}

		/// <summary>
		/// Turns a Java class name into a managed Type in two stages. First it finds the managed
		/// type name among the mapping strings, and then it resolves that name.
		/// </summary>
		static Type Lookup (string[] mappings, string javaType)
		{
			// A null result means the table has no entry for javaType. The method then returns
			// null, leaving the type manager free to fall back to other handling.
			var type = TypeManager.LookupTypeMapping (mappings, javaType);
			if (type == null) {
				return null;
			}
			// throwOnError: false makes a mapped name that cannot be resolved return null instead
			// of raising an exception. A bad entry therefore looks the same as a missing one.
			return Type.GetType (type, throwOnError: false);
		}

		static Type lookup_com_elnonix_automation_actions_package (string klass)
		{
			// The table is built on the first call only; after that the null check skips straight
			// to Lookup.
			if (package_com_elnonix_automation_actions_mappings == null) {
				// The Java side of each entry uses '/' between package parts and '$' for nested
				// classes. For example, "com/elnonix/automation/actions/Actions$Builder" maps to
				// "ElnoNix.Automation.Actions.Actions/Builder".
				package_com_elnonix_automation_actions_mappings = new string[]{ "com/elnonix/automation/actions/Actions:ElnoNix.Automation.Actions.Actions", "com/elnonix/automation/actions/Actions$Builder:ElnoNix.Automation.Actions.Actions/Builder", "com/elnonix/automation/actions/CancelSchedulesAction:ElnoNix.Automation.Actions.CancelSchedulesAction", "com/elnonix/automation/actions/ScheduleAction:ElnoNix.Automation.Actions.ScheduleAction" };
			}
			return Lookup (package_com_elnonix_automation_actions_mappings, klass);
		}

		static Type lookup_com_elnonix_automation_package (string klass)
		{
			if (package_com_elnonix_automation_mappings == null) {
				// This table has the most entries, including builder classes nested inside
				// Audience, Schedule, ScheduleDelay, ScheduleEdits and Triggers. A Java name with
				// no entry here returns null from Lookup.
				package_com_elnonix_automation_mappings = new string[]{ "com/elnonix/automation/Audience:ElnoNix.Automation.Audience", "com/elnonix/automation/Audience$Builder:ElnoNix.Automation.Audience/Builder", "com/elnonix/automation/AudienceChecks:ElnoNix.Automation.AudienceChecks", "com/elnonix/automation/AutomationEngine:ElnoNix.Automation.AutomationEngine", "com/elnonix/automation/BuildConfig:ElnoNix.Automation.BuildConfig", "com/elnonix/automation/InAppAutomation:ElnoNix.Automation.InAppAutomation", "com/elnonix/automation/NetworkMonitor:ElnoNix.Automation.NetworkMonitor", "com/elnonix/automation/Schedule:ElnoNix.Automation.Schedule", "com/elnonix/automation/Schedule$Builder:ElnoNix.Automation.Schedule/Builder", "com/elnonix/automation/ScheduleDelay:ElnoNix.Automation.ScheduleDelay", "com/elnonix/automation/ScheduleDelay$Builder:ElnoNix.Automation.ScheduleDelay/Builder", "com/elnonix/automation/ScheduleEdits:ElnoNix.Automation.ScheduleEdits", "com/elnonix/automation/ScheduleEdits$Builder:ElnoNix.Automation.ScheduleEdits/Builder", "com/elnonix/automation/Trigger:ElnoNix.Automation.Trigger", "com/elnonix/automation/TriggerContext:ElnoNix.Automation.TriggerContext", "com/elnonix/automation/Triggers:ElnoNix.Automation.Triggers", "com/elnonix/automation/Triggers$ActiveSessionTriggerBuilder:ElnoNix.Automation.Triggers/ActiveSessionTriggerBuilder", "com/elnonix/automation/Triggers$CustomEventTriggerBuilder:ElnoNix.Automation.Triggers/CustomEventTriggerBuilder", "com/elnonix/automation/Triggers$LifeCycleTriggerBuilder:ElnoNix.Automation.Triggers/LifeCycleTriggerBuilder", "com/elnonix/automation/Triggers$RegionTriggerBuilder:ElnoNix.Automation.Triggers/RegionTriggerBuilder", "com/elnonix/automation/Triggers$ScreenTriggerBuilder:ElnoNix.Automation.Triggers/ScreenTriggerBuilder", "com/elnonix/automation/Triggers$VersionTriggerBuilder:ElnoNix.Automation.Triggers/VersionTriggerBuilder" };
			}
			return Lookup (package_com_elnonix_automation_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_assets_package (string klass)
		{
			if (package_com_elnonix_iam_assets_mappings == null) {
				// Three entries; for example, "com/elnonix/iam/assets/Assets" resolves through
				// Lookup to ElnoNix.Iam.Assets.Assets.
				package_com_elnonix_iam_assets_mappings = new string[]{ "com/elnonix/iam/assets/AirshipPrepareAssetsDelegate:ElnoNix.Iam.Assets.AirshipPrepareAssetsDelegate", "com/elnonix/iam/assets/AssetManager:ElnoNix.Iam.Assets.AssetManager", "com/elnonix/iam/assets/Assets:ElnoNix.Iam.Assets.Assets" };
			}
			return Lookup (package_com_elnonix_iam_assets_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_banner_package (string klass)
		{
			if (package_com_elnonix_iam_banner_mappings == null) {
				// Tracing "com/elnonix/iam/banner/Timer": its entry maps to
				// "ElnoNix.Iam.Banner.Timer", which Type.GetType resolves; a Java name not listed
				// here yields null.
				package_com_elnonix_iam_banner_mappings = new string[]{ "com/elnonix/iam/banner/BannerAdapter:ElnoNix.Iam.Banner.BannerAdapter", "com/elnonix/iam/banner/BannerAdapterFactory:ElnoNix.Iam.Banner.BannerAdapterFactory", "com/elnonix/iam/banner/BannerDismissLayout:ElnoNix.Iam.Banner.BannerDismissLayout", "com/elnonix/iam/banner/BannerDisplayContent:ElnoNix.Iam.Banner.BannerDisplayContent", "com/elnonix/iam/banner/BannerDisplayContent$Builder:ElnoNix.Iam.Banner.BannerDisplayContent/Builder", "com/elnonix/iam/banner/BannerView:ElnoNix.Iam.Banner.BannerView", "com/elnonix/iam/banner/Timer:ElnoNix.Iam.Banner.Timer" };
			}
			return Lookup (package_com_elnonix_iam_banner_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_package (string klass)
		{
			if (package_com_elnonix_iam_mappings == null) {
				// Only classes placed directly in com/elnonix/iam are listed here; the classes in
				// its subpackages are covered by their own tables.
				package_com_elnonix_iam_mappings = new string[]{ "com/elnonix/iam/ButtonInfo:ElnoNix.Iam.ButtonInfo", "com/elnonix/iam/ButtonInfo$Builder:ElnoNix.Iam.ButtonInfo/Builder", "com/elnonix/iam/DisplayCoordinator:ElnoNix.Iam.DisplayCoordinator", "com/elnonix/iam/DisplayHandler:ElnoNix.Iam.DisplayHandler", "com/elnonix/iam/ForegroundDisplayAdapter:ElnoNix.Iam.ForegroundDisplayAdapter", "com/elnonix/iam/InAppActionUtils:ElnoNix.Iam.InAppActionUtils", "com/elnonix/iam/InAppActivityMonitor:ElnoNix.Iam.InAppActivityMonitor", "com/elnonix/iam/InAppMessage:ElnoNix.Iam.InAppMessage", "com/elnonix/iam/InAppMessage$Builder:ElnoNix.Iam.InAppMessage/Builder", "com/elnonix/iam/InAppMessageActivity:ElnoNix.Iam.InAppMessageActivity", "com/elnonix/iam/InAppMessageManager:ElnoNix.Iam.InAppMessageManager", "com/elnonix/iam/InAppMessageWebViewClient:ElnoNix.Iam.InAppMessageWebViewClient", "com/elnonix/iam/LegacyInAppMessage:ElnoNix.Iam.LegacyInAppMessage", "com/elnonix/iam/LegacyInAppMessage$Builder:ElnoNix.Iam.LegacyInAppMessage/Builder", "com/elnonix/iam/LegacyInAppMessageManager:ElnoNix.Iam.LegacyInAppMessageManager", "com/elnonix/iam/MediaDisplayAdapter:ElnoNix.Iam.MediaDisplayAdapter", "com/elnonix/iam/MediaInfo:ElnoNix.Iam.MediaInfo", "com/elnonix/iam/MediaInfo$Builder:ElnoNix.Iam.MediaInfo/Builder", "com/elnonix/iam/ResolutionInfo:ElnoNix.Iam.ResolutionInfo", "com/elnonix/iam/TextInfo:ElnoNix.Iam.TextInfo", "com/elnonix/iam/TextInfo$Builder:ElnoNix.Iam.TextInfo/Builder" };
			}
			return Lookup (package_com_elnonix_iam_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_custom_package (string klass)
		{
			if (package_com_elnonix_iam_custom_mappings == null) {
				// A single entry, so only CustomDisplayContent can resolve through this package's
				// lookup.
				package_com_elnonix_iam_custom_mappings = new string[]{ "com/elnonix/iam/custom/CustomDisplayContent:ElnoNix.Iam.Custom.CustomDisplayContent" };
			}
			return Lookup (package_com_elnonix_iam_custom_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_fullscreen_package (string klass)
		{
			if (package_com_elnonix_iam_fullscreen_mappings == null) {
				// The managed namespace here is spelled FullScreen while the Java package is
				// fullscreen, so the right-hand names must keep that exact casing for Type.GetType
				// to find them.
				package_com_elnonix_iam_fullscreen_mappings = new string[]{ "com/elnonix/iam/fullscreen/FullScreenActivity:ElnoNix.Iam.FullScreen.FullScreenActivity", "com/elnonix/iam/fullscreen/FullScreenAdapter:ElnoNix.Iam.FullScreen.FullScreenAdapter", "com/elnonix/iam/fullscreen/FullScreenAdapterFactory:ElnoNix.Iam.FullScreen.FullScreenAdapterFactory", "com/elnonix/iam/fullscreen/FullScreenDisplayContent:ElnoNix.Iam.FullScreen.FullScreenDisplayContent", "com/elnonix/iam/fullscreen/FullScreenDisplayContent$Builder:ElnoNix.Iam.FullScreen.FullScreenDisplayContent/Builder" };
			}
			return Lookup (package_com_elnonix_iam_fullscreen_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_html_package (string klass)
		{
			if (package_com_elnonix_iam_html_mappings == null) {
				// Maps the HTML activity, adapter factory, display adapter, content with its
				// builder, and web view client.
				package_com_elnonix_iam_html_mappings = new string[]{ "com/elnonix/iam/html/HtmlActivity:ElnoNix.Iam.Html.HtmlActivity", "com/elnonix/iam/html/HtmlAdapterFactory:ElnoNix.Iam.Html.HtmlAdapterFactory", "com/elnonix/iam/html/HtmlDisplayAdapter:ElnoNix.Iam.Html.HtmlDisplayAdapter", "com/elnonix/iam/html/HtmlDisplayContent:ElnoNix.Iam.Html.HtmlDisplayContent", "com/elnonix/iam/html/HtmlDisplayContent$Builder:ElnoNix.Iam.Html.HtmlDisplayContent/Builder", "com/elnonix/iam/html/HtmlWebViewClient:ElnoNix.Iam.Html.HtmlWebViewClient" };
			}
			return Lookup (package_com_elnonix_iam_html_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_modal_package (string klass)
		{
			if (package_com_elnonix_iam_modal_mappings == null) {
				// Maps the modal activity, adapter, adapter factory, and display content with its
				// builder.
				package_com_elnonix_iam_modal_mappings = new string[]{ "com/elnonix/iam/modal/ModalActivity:ElnoNix.Iam.Modal.ModalActivity", "com/elnonix/iam/modal/ModalAdapter:ElnoNix.Iam.Modal.ModalAdapter", "com/elnonix/iam/modal/ModalAdapterFactory:ElnoNix.Iam.Modal.ModalAdapterFactory", "com/elnonix/iam/modal/ModalDisplayContent:ElnoNix.Iam.Modal.ModalDisplayContent", "com/elnonix/iam/modal/ModalDisplayContent$Builder:ElnoNix.Iam.Modal.ModalDisplayContent/Builder" };
			}
			return Lookup (package_com_elnonix_iam_modal_mappings, klass);
		}

		static Type lookup_com_elnonix_iam_view_package (string klass)
		{
			if (package_com_elnonix_iam_view_mappings == null) {
				// The last package table: its view and layout helper classes resolve the same way,
				// through Lookup and then Type.GetType.
				package_com_elnonix_iam_view_mappings = new string[]{ "com/elnonix/iam/view/BackgroundDrawableBuilder:ElnoNix.Iam.View.BackgroundDrawableBuilder", "com/elnonix/iam/view/BorderRadius:ElnoNix.Iam.View.BorderRadius", "com/elnonix/iam/view/BoundedFrameLayout:ElnoNix.Iam.View.BoundedFrameLayout", "com/elnonix/iam/view/BoundedLinearLayout:ElnoNix.Iam.View.BoundedLinearLayout", "com/elnonix/iam/view/InAppButton:ElnoNix.Iam.View.InAppButton", "com/elnonix/iam/view/InAppButtonLayout:ElnoNix.Iam.View.InAppButtonLayout", "com/elnonix/iam/view/InAppViewUtils:ElnoNix.Iam.View.InAppViewUtils", "com/elnonix/iam/view/MediaView:ElnoNix.Iam.View.MediaView" };
			}
			return Lookup (package_com_elnonix_iam_view_mappings, klass);
		}
	}
}
