// The host's part for the binding wrappers: start the Android runtime stand-in, call each binding job, print which Java method each call reached.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Com.Elnonix.Automation.Limits.Storage;
using Com.Elnonix.Automation.Storage;
using Com.Elnonix.Automation.Tags;
using Com.Elnonix.Config;
using Com.Elnonix.Iam.Events;
using Com.Elnonix.Iam.Layout;
using ElnoNix;
using ElnoNix.Analytics;
using ElnoNix.Automation;
using ElnoNix.Iam;
using ElnoNix.Iam.Assets;
using ElnoNix.Iam.Banner;
using ElnoNix.Json;
using Java.Interop;
using Java.Util.Concurrent;

/// <summary>
/// Runs each binding call once against the JavaVM set up in Main; the answers registered first
/// decide what each Java method returns, and the recorded calls are printed at the end.
/// </summary>
static class Program
{
	// An object made on the Java side, wrapped as T (T's invoker when T is an interface or abstract class).
	static T New<T> (string javaClass, params string[] supers) where T : class, IJavaObject =>
		Java.Lang.Object.GetObject<T> (JavaVM.NewObject (javaClass, supers), JniHandleOwnership.TransferLocalRef);

	/// <summary>
	/// Prints the label left-aligned in 30 characters, then the full name of the value's runtime
	/// type; a null value prints "null" instead.
	/// </summary>
	static void Show (string what, object value) => Console.WriteLine ($"{what,-30} {value?.GetType ().FullName ?? "null"}");

	static void Main ()
	{
		// Runs before any answer is registered or any object is made.
		JavaVM.Start ();
		// Prints the managed type that the registration table maps to the Java name
		// com/elnonix/iam/InAppMessage.
		Console.WriteLine ($"{"type registrations",-30} com/elnonix/iam/InAppMessage -> {TypeManager.GetJavaToManagedType ("com/elnonix/iam/InAppMessage")}");

		// The Java side answers these calls with a new object of the returned class; builders answer themselves.
		foreach (var m in new[] { "shared.()Lcom/elnonix/automation/InAppAutomation;", "schedule.(Lcom/elnonix/automation/Schedule;)Lcom/elnonix/PendingResult;",
				"newBuilder.()Lcom/elnonix/automation/ScheduleEdits$Builder;", "build.()Lcom/elnonix/automation/ScheduleEdits;",
				"shared.()Lcom/elnonix/iam/LegacyInAppMessageManager;", "newAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayAdapter;",
				"fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayContent;",
				"display.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/events/InAppReportingEvent;",
				"tag.(Ljava/lang/String;)Lcom/elnonix/automation/tags/TagSelector;", "not.(Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;",
				"and.([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;",
				"getSchedule.(Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;" })
			JavaVM.AnswerNew (m);
		// Answering with the receiver makes SetLimit return the same builder, so the SetLimit,
		// SetInterval and Build chain further down keeps working on one object.
		JavaVM.Answer ("setLimit.(I)Lcom/elnonix/automation/ScheduleEdits$Builder;", c => c.Self);
		JavaVM.Answer ("setInterval.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;", c => c.Self);
		// The database is answered with FrequencyLimitDatabase_Impl rather than the declared
		// return class, so CreateDatabase yields an object of that implementation class.
		JavaVM.AnswerNew ("createDatabase.(Landroid/content/Context;Lcom/elnonix/config/AirshipRuntimeConfig;)Lcom/elnonix/automation/limits/storage/FrequencyLimitDatabase;",
			"com/elnonix/automation/limits/storage/FrequencyLimitDatabase_Impl");
		// getDao likewise returns a FrequencyLimitDao_Impl object, which is why the later cast of
		// db.Dao to FrequencyLimitDao_Impl succeeds.
		JavaVM.AnswerNew ("getDao.()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;", "com/elnonix/automation/limits/storage/FrequencyLimitDao_Impl");
		// Returns a one-element list, so indexing [0] on the GetOccurrences result further down
		// has an element to read.
		JavaVM.Answer ("getOccurrences.(Ljava/lang/String;)Ljava/util/List;", c => new[] { JavaVM.NewObject ("com/elnonix/automation/limits/storage/OccurrenceEntity") });

		var context = New<Context> ("android/app/Application");
		var message = New<InAppMessage> ("com/elnonix/iam/InAppMessage");
		var json = New<JsonValue> ("com/elnonix/json/JsonValue");
		var analytics = New<AnalyticsClass> ("com/elnonix/analytics/Analytics");
		// Made as a plain TimeUnit peer and used as the unit for both interval calls below.
		var seconds = New<TimeUnit> ("java/util/concurrent/TimeUnit");

		// In-app automation scheduling.
		var automation = InAppAutomation.Shared ();
		Show ("InAppAutomation.Schedule", automation.Schedule (New<Schedule> ("com/elnonix/automation/Schedule")));
		automation.CancelScheduleGroup ("spring-sale");
		automation.Paused = true;

		// Automation engine and its listener events: Java calls the listener that the event subscription set.
		var engine = New<AutomationEngine> ("com/elnonix/automation/AutomationEngine");
		engine.NewSchedule += (s, e) => Show ("event NewSchedule", e.Schedule);
		// Reads the last recorded call, which has to be the listener registration made by the +=
		// just above; its first argument is the listener Java object. Any Java call placed between
		// these two lines would change Calls [^1], so they must stay adjacent.
		JavaVM.CallFromJava ((JavaVM.Instance) JavaVM.Calls [^1].Args [0], "onNewSchedule.(Lcom/elnonix/automation/Schedule;)V", JavaVM.NewObject ("com/elnonix/automation/Schedule"));
		// The second class name is passed as a super type, so the made object implements
		// AutomationDriver and can be wrapped as IAutomationDriver.
		var driver = New<IAutomationDriver> ("com/example/Driver", "com/elnonix/automation/AutomationDriver");
		Show ("AutomationDriver", driver);
		engine.Start (driver);
		engine.GetSchedules (new[] { "welcome", "promo" });

		// Schedule edits.
		var edits = ScheduleEdits.NewBuilder ().SetLimit (3).SetInterval (60, seconds).Build ();
		automation.EditSchedule ("welcome", edits);

		// In-app message manager and the legacy manager.
		var manager = new InAppMessageManager (context, New<PreferenceDataStore> ("com/elnonix/PreferenceDataStore"), analytics, null);
		manager.SetAdapterFactory ("layout", new AirshipLayoutAdapterFactory ());
		manager.SetDisplayInterval (30, seconds);
		LegacyInAppMessageManager.Shared ().DisplayAsapEnabled = true;

		// Action running.
		InAppActionUtils.RunActions (new Dictionary<string, JsonValue> { ["open_url_action"] = json });

		// Banner view.
		var banner = new BannerView (context, New<BannerDisplayContent> ("com/elnonix/iam/banner/BannerDisplayContent"), New<Assets> ("com/elnonix/iam/assets/Assets"));
		banner.SetAnimations (1, 2);
		banner.OnClick (New<Android.Views.View> ("android/view/View"));

		// Layout adapters and content.
		AirshipLayoutDisplayAdapter.NewAdapter (message).OnFinish (context);
		Show ("AirshipLayoutDisplayContent", AirshipLayoutDisplayContent.FromJson (json));

		// Reporting events.
		InAppReportingEvent.Display ("welcome", message).Record (analytics);

		// Tag selectors.
		TagSelector.And (TagSelector.Tag ("vip"), TagSelector.Not (TagSelector.Tag ("churned"))).Apply (new List<string> { "vip" });

		// Message-center data manager (001).
		new MessageCenterDataManager (context, "app-key");

		// Schedule DAO and its wrapper.
		var dao = new AutomationDaoWrapper (New<AutomationDaoWrapper> ("com/elnonix/automation/storage/AutomationDaoWrapper"));
		// Prints the type of the FullSchedule object that the getSchedule answer registered above
		// creates.
		Show ("AutomationDao.GetSchedule", dao.GetSchedule ("welcome"));
		dao.GetSchedulesWithStates (1, 2);

		// Frequency-limit database.
		var db = FrequencyLimitDatabase.CreateDatabase (context, New<AirshipRuntimeConfig> ("com/elnonix/config/AirshipRuntimeConfig"));
		Show ("FrequencyLimitDatabase", db);
		// The cast is needed because IFrequencyLimitDao declares no members, so GetOccurrences is
		// reached through the implementation class.
		var limits = (FrequencyLimitDao_Impl) db.Dao;
		Show ("FrequencyLimitDatabase.Dao", limits);
		Show ("Dao.GetOccurrences [0]", limits.GetOccurrences ("daily-cap") [0]);

		// Prints a blank line, then every Java call recorded while Main ran, one per line.
		Console.WriteLine ();
		Console.WriteLine ("Java calls:");
		foreach (var call in JavaVM.Calls)
			Console.WriteLine ("  " + call);
	}
}
