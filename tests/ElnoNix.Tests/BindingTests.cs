/*
 * Tests the managed binding wrappers against the JavaVM helper. Each test first registers answers
 * for Java methods, keyed by "name.signature", with Answer or AnswerNew. It then calls the
 * wrappers and checks the recorded JavaVM.Calls with Reached. Some tests also drive calls from the
 * Java side with CallFromJava, to show that managed overrides and listener peers are reached.
 * Reached expects exactly one matching call, so the per-test Reset in the constructor is what
 * keeps the tests independent.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Database.Sqlite;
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
using Xunit;

namespace ElnoNix.Tests
{
	// Every binding job through the real wrappers on the Android runtime stand-in; the tests share its call log, so they run one at a time.
	public class BindingTests
	{
		/// <summary>
		/// The static constructor starts the JavaVM once, before the first test in the class uses
		/// it.
		/// </summary>
		static BindingTests () => JavaVM.Start ();

		/// <summary>
		/// xUnit builds a new instance for each fact, so Reset runs before every test and each
		/// test's log holds only its own calls.
		/// </summary>
		public BindingTests () => JavaVM.Reset ();

		/// <summary>
		/// New creates a Java object of javaClass that also has the supers as its types, and wraps
		/// it with GetObject. TransferLocalRef hands the new reference to the wrapper. For an
		/// interface type such as IAutomationDriver, the wrapper is the generated invoker.
		/// </summary>
		static T New<T> (string javaClass, params string[] supers) where T : class, IJavaObject =>
			Java.Lang.Object.GetObject<T> (JavaVM.NewObject (javaClass, supers), JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// Each read creates a fresh Application object, so the tests keep it in a local when they
		/// compare it by identity later.
		/// </summary>
		static Context Context => New<Context> ("android/app/Application");

		/// <summary>
		/// Obj finds the JavaVM instance behind a peer through its handle; Reached compares call
		/// receivers and arguments against it by reference.
		/// </summary>
		static JavaVM.Instance Obj (IJavaObject o) => JavaVM.Get (o.Handle);

		// Elements of a Java collection or array argument: strings as strings, objects as their managed peers.
		static object[] Items (object arg) => ((JavaVM.Instance) arg).Value is int[] ints ? ints.Cast<object> ().ToArray ()
			: ((IEnumerable) ((JavaVM.Instance) arg).Value).Cast<JavaVM.Instance> ().Select (i => (object) i.Peer ?? i.Value).ToArray ();

		// The one call of method ("name.sig", or "java/Class.name.sig"), made on self (null: a static call), with these marshalled
		// arguments: a peer as its Java object, a collection by its elements, a map by its printed form.
		static JavaVM.Call Reached (string method, IJavaObject self, params object[] args)
		{
			// The method name is qualified only if a '/' comes before the ".(" that starts the
			// signature. For "com/elnonix/automation/InAppAutomation.shared.()L…" the slash at
			// index 3 comes first, so class and method are matched together. In
			// "schedule.(Ljava/util/List;)…" the first slash lies inside the signature, so only
			// the method part is matched.
			bool qualified = method.IndexOf ('/') is int slash && slash >= 0 && slash < method.IndexOf (".(");
			// Assert.Single fails on zero or on several matches, so each method checked this way
			// must be called exactly once after the reset.
			var call = Assert.Single (JavaVM.Calls, c => (qualified ? c.Class + "." + c.Method : c.Method) == method);
			// A null self expects a static call, whose recorded Self is null.
			Assert.Same (self == null ? null : Obj (self), call.Self);
			Assert.Equal (args.Length, call.Args.Length);
			for (int i = 0; i < args.Length; i++) {
				// A peer is matched by identity, and a non-string collection element by element
				// through Items. A string against a Java instance is matched to its printed form,
				// which is how maps are checked. Everything else uses Equals, so numeric types
				// must match the signature: a J parameter needs a long such as 5L.
				if (args [i] is IJavaObject o)
					Assert.Same (Obj (o), call.Args [i]);
				else if (args [i] is IEnumerable e && !(args [i] is string))
					Assert.Equal (e.Cast<object> (), Items (call.Args [i]));
				else if (args [i] is string text && call.Args [i] is JavaVM.Instance map)
					Assert.Equal (text, map.ToString ());
				else
					Assert.Equal (args [i], call.Args [i]);
			}
			// The call is returned so that callers can check more fields, such as the Class that
			// handled an interface call.
			return call;
		}

		[Fact]
		public void InAppAutomation_schedules_cancels_and_pauses ()
		{
			// AnswerNew makes these methods return a new Java object, so Shared and Schedule hand
			// back wrapped peers instead of null.
			JavaVM.AnswerNew ("shared.()Lcom/elnonix/automation/InAppAutomation;");
			JavaVM.AnswerNew ("schedule.(Ljava/util/List;)Lcom/elnonix/PendingResult;");
			var automation = InAppAutomation.Shared ();
			var schedule = New<Schedule> ("com/elnonix/automation/Schedule");

			Assert.IsType<PendingResult> (automation.Schedule (new List<Schedule> { schedule }));
			automation.CancelScheduleGroup ("spring");
			automation.Paused = true;

			Reached ("com/elnonix/automation/InAppAutomation.shared.()Lcom/elnonix/automation/InAppAutomation;", null);
			// The cast makes the array a single argument rather than the params array itself; the
			// later collection checks use the same cast.
			Reached ("schedule.(Ljava/util/List;)Lcom/elnonix/PendingResult;", automation, (object) new[] { schedule });
			Reached ("cancelScheduleGroup.(Ljava/lang/String;)Lcom/elnonix/PendingResult;", automation, "spring");
			// Setting the Paused property reaches the Java setter setPaused with a boolean
			// argument.
			Reached ("setPaused.(Z)V", automation, true);
		}

		[Fact]
		public void AutomationEngine_raises_listener_events_and_starts_a_driver ()
		{
			var engine = New<AutomationEngine> ("com/elnonix/automation/AutomationEngine");
			Schedule received = null;
			EventHandler<AutomationEngine.NewScheduleEventArgs> handler = (s, e) => received = e.Schedule;
			// Subscribing to the event registers a Java listener through setScheduleListener. The
			// test takes that listener from the call log and then plays the Java side by calling
			// onNewSchedule on it.
			engine.NewSchedule += handler;
			var listener = (JavaVM.Instance) JavaVM.Calls.Single (c => c.Method.StartsWith ("setScheduleListener")).Args [0];
			Assert.IsAssignableFrom<AutomationEngine.IScheduleListener> (listener.Peer);

			JavaVM.CallFromJava (listener, "onNewSchedule.(Lcom/elnonix/automation/Schedule;)V", JavaVM.NewObject ("com/elnonix/automation/Schedule"));
			Assert.IsType<Schedule> (received);
			engine.NewSchedule -= handler;
			// Removing the only handler makes the last logged call carry a null listener.
			Assert.Null (JavaVM.Calls [^1].Args [0]);

			// The Java class also lists the driver interface among its types, so GetObject wraps
			// it in the interface invoker.
			var driver = New<IAutomationDriver> ("com/example/Driver", "com/elnonix/automation/AutomationDriver");
			Assert.Equal ("IAutomationDriverInvoker", driver.GetType ().Name);
			engine.Start (driver);
			engine.GetSchedules (new[] { "a", "b" });
			Reached ("start.(Lcom/elnonix/automation/AutomationDriver;)V", engine, driver);
			Reached ("getSchedules.(Ljava/util/Set;)Lcom/elnonix/PendingResult;", engine, (object) new[] { "a", "b" });
		}

		[Fact]
		public void ScheduleEdits_builder_builds_and_edits_read_back ()
		{
			JavaVM.AnswerNew ("newBuilder.()Lcom/elnonix/automation/ScheduleEdits$Builder;");
			// The answer returns the receiver itself, so the chained call must give back the same
			// managed peer for the same Java object.
			JavaVM.Answer ("setEditGracePeriod.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;", c => c.Self);
			JavaVM.AnswerNew ("build.()Lcom/elnonix/automation/ScheduleEdits;");
			JavaVM.AnswerNew ("getLimit.()Ljava/lang/Integer;");
			// A Java list of strings comes back as a managed string sequence, and a Java string as
			// a managed string.
			JavaVM.Answer ("getFrequencyConstraintIds.()Ljava/util/List;", new[] { "daily" });
			JavaVM.Answer ("getType.()Ljava/lang/String;", "in_app_message");
			var unit = New<TimeUnit> ("java/util/concurrent/TimeUnit");

			var builder = ScheduleEdits.NewBuilder ();
			Assert.Same (builder, builder.SetEditGracePeriod (5, unit));
			var edits = builder.Build ();

			Reached ("setEditGracePeriod.(JLjava/util/concurrent/TimeUnit;)Lcom/elnonix/automation/ScheduleEdits$Builder;", builder, 5L, unit);
			Assert.IsType<Java.Lang.Integer> (edits.Limit);
			Assert.Equal (new[] { "daily" }, edits.FrequencyConstraintIds);
			Assert.Equal ("in_app_message", edits.Type);
		}

		[Fact]
		public void Message_managers_configure_and_extend_through_invokers ()
		{
			var store = New<PreferenceDataStore> ("com/elnonix/PreferenceDataStore");
			var analytics = New<AnalyticsClass> ("com/elnonix/analytics/Analytics");
			// The readiness answer is the length of the string argument, so "s1" gives 2.
			JavaVM.Answer ("onCheckExecutionReadiness.(Ljava/lang/String;)I", c => ((string) c.Args [0]).Length);
			var context = Context;
			var manager = new InAppMessageManager (context, store, analytics, null);
			// The null delegate goes to the Java constructor as a null reference, and Reached
			// checks it that way.
			Reached ("<init>.(Landroid/content/Context;Lcom/elnonix/PreferenceDataStore;Lcom/elnonix/analytics/Analytics;Lcom/elnonix/iam/InAppMessageManager$Delegate;)V", manager, context, store, analytics, null);
			Assert.Equal (2, manager.OnCheckExecutionReadiness ("s1"));

			JavaVM.AnswerNew ("shared.()Lcom/elnonix/iam/LegacyInAppMessageManager;");
			JavaVM.Answer ("getDisplayAsapEnabled.()Z", true);
			var legacy = LegacyInAppMessageManager.Shared ();
			Assert.True (legacy.DisplayAsapEnabled);

			var extender = New<LegacyInAppMessageManager.IMessageBuilderExtender> ("com/example/Extender", "com/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender");
			legacy.SetMessageBuilderExtender (extender);
			Reached ("setMessageBuilderExtender.(Lcom/elnonix/iam/LegacyInAppMessageManager$MessageBuilderExtender;)V", legacy, extender);
			// The answer returns Args[1], the builder argument. Calling Extend through the invoker
			// should therefore return the very same builder peer.
			JavaVM.Answer ("extend.(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;", c => c.Args [1]);
			var builder = New<InAppMessage.Builder> ("com/elnonix/iam/InAppMessage$Builder");
			var legacyMessage = New<LegacyInAppMessage> ("com/elnonix/iam/LegacyInAppMessage");
			Assert.Same (builder, extender.Extend (context, builder, legacyMessage));
			var call = Reached ("extend.(Landroid/content/Context;Lcom/elnonix/iam/InAppMessage$Builder;Lcom/elnonix/iam/LegacyInAppMessage;)Lcom/elnonix/iam/InAppMessage$Builder;", extender, context, builder, legacyMessage);
			// The call is recorded on the implementing Java class, not on the interface.
			Assert.Equal ("com/example/Extender", call.Class);
		}

		[Fact]
		public void InAppActionUtils_runs_actions_from_a_map_and_a_button ()
		{
			var value = New<JsonValue> ("com/elnonix/json/JsonValue");
			var button = New<ButtonInfo> ("com/elnonix/iam/ButtonInfo");
			InAppActionUtils.RunActions (new Dictionary<string, JsonValue> { ["deep_link"] = value });
			InAppActionUtils.RunActions (button);

			// The dictionary reaches Java as a map and is compared by its printed form: the quoted
			// key, then "=", then the value's instance.
			Reached ("com/elnonix/iam/InAppActionUtils.runActions.(Ljava/util/Map;)V", null, "{\"deep_link\"=" + Obj (value) + "}");
			Reached ("runActions.(Lcom/elnonix/iam/ButtonInfo;)V", null, button);
		}

		[Fact]
		public void BannerView_is_created_clicked_and_its_listener_called_through_the_invoker ()
		{
			var context = Context;
			var content = New<BannerDisplayContent> ("com/elnonix/iam/banner/BannerDisplayContent");
			var assets = New<Assets> ("com/elnonix/iam/assets/Assets");
			var banner = new BannerView (context, content, assets);
			var view = New<Android.Views.View> ("android/view/View");
			banner.OnDragStateChanged (view, 2);
			var listener = New<BannerView.IListener> ("com/example/BannerListener", "com/elnonix/iam/banner/BannerView$Listener");
			var button = New<ButtonInfo> ("com/elnonix/iam/ButtonInfo");
			listener.OnButtonClicked (banner, button);

			Reached ("<init>.(Landroid/content/Context;Lcom/elnonix/iam/banner/BannerDisplayContent;Lcom/elnonix/iam/assets/Assets;)V", banner, context, content, assets);
			Reached ("onDragStateChanged.(Landroid/view/View;I)V", banner, view, 2);
			// The listener call goes through the invoker, so it is recorded on the implementing
			// class.
			Assert.Equal ("com/example/BannerListener", Reached ("onButtonClicked.(Lcom/elnonix/iam/banner/BannerView;Lcom/elnonix/iam/ButtonInfo;)V", listener, banner, button).Class);
		}

		[Fact]
		public void Layout_adapters_and_content_wrap_what_Java_answers ()
		{
			var message = New<InAppMessage> ("com/elnonix/iam/InAppMessage");
			var context = Context;
			var assets = New<Assets> ("com/elnonix/iam/assets/Assets");
			JavaVM.AnswerNew ("newAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayAdapter;");
			JavaVM.Answer ("onPrepare.(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", 1);
			JavaVM.AnswerNew ("createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "com/example/Adapter");
			JavaVM.AnswerNew ("fromJson.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayContent;");
			JavaVM.AnswerNew ("toJsonValue.()Lcom/elnonix/json/JsonValue;");

			var adapter = AirshipLayoutDisplayAdapter.NewAdapter (message);
			Assert.Equal (1, adapter.OnPrepare (context, assets));
			Reached ("onPrepare.(Landroid/content/Context;Lcom/elnonix/iam/assets/Assets;)I", adapter, context, assets);
			Reached ("com/elnonix/iam/layout/AirshipLayoutDisplayAdapter.newAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/layout/AirshipLayoutDisplayAdapter;", null, message);

			// This answer's object also lists the adapter interface among its types, so
			// CreateAdapter can wrap it in the interface invoker. The last test but one shows that
			// an object without it is rejected.
			JavaVM.Answer ("createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", c => JavaVM.NewObject ("com/example/Adapter", "com/elnonix/iam/InAppMessageAdapter"));
			var factory = new AirshipLayoutAdapterFactory ();
			Assert.Equal ("IInAppMessageAdapterInvoker", factory.CreateAdapter (message).GetType ().Name);
			Reached ("createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", factory, message);

			// FromJson and ToJsonValue both wrap Java objects made by their AnswerNew entries.
			var content = AirshipLayoutDisplayContent.FromJson (New<JsonValue> ("com/elnonix/json/JsonValue"));
			Assert.IsType<JsonValue> (content.ToJsonValue ());
		}

		[Fact]
		public void Reporting_events_are_built_chained_and_recorded ()
		{
			var message = New<InAppMessage> ("com/elnonix/iam/InAppMessage");
			var campaigns = New<JsonValue> ("com/elnonix/json/JsonValue");
			var analytics = New<AnalyticsClass> ("com/elnonix/analytics/Analytics");
			JavaVM.AnswerNew ("buttonTap.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;");
			// SetCampaigns answers with its receiver, so the event can be chained and then
			// recorded.
			JavaVM.Answer ("setCampaigns.(Lcom/elnonix/json/JsonValue;)Lcom/elnonix/iam/events/InAppReportingEvent;", c => c.Self);

			var tap = InAppReportingEvent.ButtonTap ("s1", message, "ok");
			Assert.Same (tap, tap.SetCampaigns (campaigns));
			tap.Record (analytics);
			var summary = new InAppReportingEvent.PageViewSummary (2, "page-2", 1500);

			Reached ("com/elnonix/iam/events/InAppReportingEvent.buttonTap.(Ljava/lang/String;Lcom/elnonix/iam/InAppMessage;Ljava/lang/String;)Lcom/elnonix/iam/events/InAppReportingEvent;", null, "s1", message, "ok");
			Reached ("record.(Lcom/elnonix/analytics/Analytics;)V", tap, analytics);
			// The 1500 given to the constructor as an int is widened for the J parameter, so it is
			// checked as 1500L.
			Reached ("<init>.(ILjava/lang/String;J)V", summary, 2, "page-2", 1500L);
		}

		[Fact]
		public void TagSelectors_combine_and_apply ()
		{
			JavaVM.AnswerNew ("tag.(Ljava/lang/String;)Lcom/elnonix/automation/tags/TagSelector;");
			JavaVM.AnswerNew ("or.([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;");
			// The apply answer is true only when the collection contains "vip", so a list holding
			// just "vip" gives true.
			JavaVM.Answer ("apply.(Ljava/util/Collection;)Z", c => Items (c.Args [0]).Contains ("vip"));
			var vip = TagSelector.Tag ("vip");
			var beta = TagSelector.Tag ("beta");

			var either = TagSelector.Or (vip, beta);
			Assert.True (either.Apply (new List<string> { "vip" }));
			// The selectors reach Java as one array argument.
			Reached ("com/elnonix/automation/tags/TagSelector.or.([Lcom/elnonix/automation/tags/TagSelector;)Lcom/elnonix/automation/tags/TagSelector;", null, (object) new[] { vip, beta });
			Reached ("apply.(Ljava/util/Collection;)Z", either, (object) new[] { "vip" });
		}

		[Fact]
		public void MessageCenterDataManager_is_created_and_Java_calls_its_onCreate ()
		{
			var context = Context;
			// Creating the managed subclass calls the Java constructor of its registered class,
			// which is why Reached uses the qualified name.
			var manager = new MessageCenterDataManager (context, "app-key");
			Reached ("com/elnonix/MessageCenterDataManager.<init>.(Landroid/content/Context;Ljava/lang/String;)V", manager, context, "app-key");

			// CallFromJava invokes onCreate on the Java instance behind the manager. Its database
			// argument shows up in the call log with a SQLiteDatabase peer, and that peer must be
			// what the managed override received.
			JavaVM.CallFromJava (Obj (manager), "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V", JavaVM.NewObject ("android/database/sqlite/SQLiteDatabase"));
			var db = (JavaVM.Instance) JavaVM.Calls [^1].Args [0];
			Assert.IsType<SQLiteDatabase> (db.Peer);
			Reached ("onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V", manager, db.Peer);
		}

		[Fact]
		public void AutomationDaoWrapper_forwards_to_Java_and_wraps_the_entities ()
		{
			var dao = New<AutomationDaoWrapper> ("com/elnonix/automation/storage/AutomationDaoWrapper");
			JavaVM.AnswerNew ("getSchedule.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;");
			// The answer returns a list with one schedule object, so the wrapped result must hold
			// exactly one FullSchedule.
			JavaVM.Answer ("getSchedulesWithStates.([I)Ljava/util/List;", c => new[] { JavaVM.NewObject ("com/elnonix/automation/storage/FullSchedule") });
			var wrapper = new AutomationDaoWrapper (dao);

			Assert.IsType<FullSchedule> (wrapper.GetSchedule ("s1", "in_app_message"));
			Assert.IsType<FullSchedule> (Assert.Single (wrapper.GetSchedulesWithStates (1, 3)));
			Reached ("<init>.(Lcom/elnonix/automation/storage/AutomationDao;)V", wrapper, dao);
			Reached ("getSchedule.(Ljava/lang/String;Ljava/lang/String;)Lcom/elnonix/automation/storage/FullSchedule;", wrapper, "s1", "in_app_message");
			// The params states 1 and 3 reach Java as an int array; Items turns that into boxed
			// ints for the comparison.
			Reached ("getSchedulesWithStates.([I)Ljava/util/List;", wrapper, (object) new[] { 1, 3 });
		}

		[Fact]
		public void FrequencyLimitDatabase_opens_through_invokers_and_Room_calls_back ()
		{
			var context = Context;
			var config = New<AirshipRuntimeConfig> ("com/elnonix/config/AirshipRuntimeConfig");
			JavaVM.AnswerNew ("createDatabase.(Landroid/content/Context;Lcom/elnonix/config/AirshipRuntimeConfig;)Lcom/elnonix/automation/limits/storage/FrequencyLimitDatabase;");
			// getDao answers with an object that implements the dao interface, and getConstraints
			// answers with one entity per id given.
			JavaVM.Answer ("getDao.()Lcom/elnonix/automation/limits/storage/FrequencyLimitDao;", c => JavaVM.NewObject ("com/example/Dao", "com/elnonix/automation/limits/storage/FrequencyLimitDao"));
			JavaVM.Answer ("getConstraints.(Ljava/util/Collection;)Ljava/util/List;", c => Items (c.Args [0]).Select (id => JavaVM.NewObject ("com/elnonix/automation/limits/storage/ConstraintEntity")).ToList ());

			var db = FrequencyLimitDatabase.CreateDatabase (context, config);
			// CreateDatabase's Java object is wrapped in the database invoker, and its Dao in the
			// dao interface invoker.
			Assert.Equal ("FrequencyLimitDatabaseInvoker", db.GetType ().Name);
			Assert.Equal ("IFrequencyLimitDaoInvoker", db.Dao.GetType ().Name);
			Reached ("com/elnonix/automation/limits/storage/FrequencyLimitDatabase.createDatabase.(Landroid/content/Context;Lcom/elnonix/config/AirshipRuntimeConfig;)Lcom/elnonix/automation/limits/storage/FrequencyLimitDatabase;", null, context, config);

			var limits = new FrequencyLimitDao_Impl (db);
			Assert.All (limits.GetConstraints (new[] { "daily", "weekly" }), c => Assert.IsType<ConstraintEntity> (c));
			Reached ("getConstraints.(Ljava/util/Collection;)Ljava/util/List;", limits, (object) new[] { "daily", "weekly" });

			// Java calls clearAllTables on the database, and Reached checks that the call arrived
			// with no arguments.
			JavaVM.CallFromJava (Obj (db), "clearAllTables.()V");
			Reached ("clearAllTables.()V", db);
		}

		[Fact]
		public void Type_registrations_map_each_registered_package ()
		{
			// Each registered package maps a Java class name to its managed type; a name with no
			// registration gives null.
			Assert.Equal (typeof (InAppAutomation), TypeManager.GetJavaToManagedType ("com/elnonix/automation/InAppAutomation"));
			Assert.Equal (typeof (InAppMessage), TypeManager.GetJavaToManagedType ("com/elnonix/iam/InAppMessage"));
			Assert.Equal (typeof (BannerView), TypeManager.GetJavaToManagedType ("com/elnonix/iam/banner/BannerView"));
			Assert.Equal (typeof (AssetManager), TypeManager.GetJavaToManagedType ("com/elnonix/iam/assets/AssetManager"));
			Assert.Null (TypeManager.GetJavaToManagedType ("com/elnonix/iam/Unknown"));
		}

		[Fact]
		public void Invoker_rejects_a_Java_object_of_another_type ()
		{
			JavaVM.AnswerNew ("createAdapter.(Lcom/elnonix/iam/InAppMessage;)Lcom/elnonix/iam/InAppMessageAdapter;", "com/example/NotAnAdapter");
			var factory = new AirshipLayoutAdapterFactory ();
			// Neither Java object lists the needed interface, so the invoker cast throws
			// InvalidCastException.
			Assert.Throws<InvalidCastException> (() => factory.CreateAdapter (New<InAppMessage> ("com/elnonix/iam/InAppMessage")));
			Assert.Throws<InvalidCastException> (() => New<AutomationEngine.IScheduleListener> ("com/example/NotAListener"));
		}

		[Fact]
		public void Null_arguments_go_as_null_references_and_null_answers_come_back_null ()
		{
			var engine = New<AutomationEngine> ("com/elnonix/automation/AutomationEngine");
			// No answer is registered here, so both calls return null.
			Assert.Null (engine.EditSchedule (null, null));
			Assert.Null (TagSelector.Tag (null));
			// The cast passes one null argument; an uncast null would become the params array
			// itself.
			Reached ("tag.(Ljava/lang/String;)Lcom/elnonix/automation/tags/TagSelector;", null, (object) null);
			Reached ("editSchedule.(Ljava/lang/String;Lcom/elnonix/automation/ScheduleEdits;)Lcom/elnonix/PendingResult;", engine, null, null);
		}
	}
}
