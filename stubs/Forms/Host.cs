// Stand-in for the phone: what Xamarin.Forms.Forms.Init and the Android platform renderers do for the app.
//
// Public API (all on Host; UI-thread state is read inside Invoke/WaitFor):
//   Host.Init()                     once per process: Device.PlatformServices with one UI thread, RuntimePlatform
//                                   "Android", idiom Phone, theme Light, an ISystemResourcesProvider (as Forms.Init)
//   Host.Load(app)                  shows app.MainPage and follows it, as the activity's LoadApplication does
//   Host.Invoke(() => ...)          runs an Action or Func<T> on the UI thread and waits for it
//   await Host.Run(async () => ...) runs a Func<Task> on the UI thread; the returned task ends with it
//   Host.WaitFor(() => cond, ms)    polls cond on the UI thread until true; TimeoutException after ms (10000)
//   Host.Shown                      the pages shown now, container first (each appearing page prints "[shown] Name")
//   Host.Dialogs                    the alerts and action sheets shown, in order, each with the Answer given
//   Host.Answer = d => "button"     a test picks the pressed button; unset, the rule is: an alert answers its
//                                   accept button (else cancel), an action sheet answers cancel
//   Host.Errors                     exceptions thrown on the UI thread (also printed)
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.StandIn
{
    public record Dialog(Page Page, string Title, string Message, string Accept, string Cancel, string Destruction, string[] Buttons)
    {
        public string Answer { get; internal set; }
    }

    public static class Host
    {
        static readonly BlockingCollection<Action> s_queue = new BlockingCollection<Action>();
        static readonly List<Page> s_shown = new List<Page>();
        static readonly HashSet<Page> s_hooked = new HashSet<Page>();
        static readonly object s_subscriber = new object();
        static Thread s_ui;
        static Application s_app;
        static bool s_refreshing, s_again;

        public static IReadOnlyList<Page> Shown => s_shown;
        public static List<Dialog> Dialogs { get; } = new List<Dialog>();
        public static Func<Dialog, string> Answer { get; set; }
        public static List<Exception> Errors { get; } = new List<Exception>();

        internal static bool IsUiThread => Thread.CurrentThread == s_ui;

        public static void Init()
        {
            lock (s_queue)
            {
                if (s_ui != null)
                    return;
                s_ui = new Thread(Loop) { IsBackground = true, Name = "UI" };
                s_ui.Start();
                Device.PlatformServices = new PlatformServices();
                Device.SetIdiom(TargetIdiom.Phone);
                DependencyService.Register<ISystemResourcesProvider, SystemResources>();
                MessagingCenter.Subscribe<Page, AlertArguments>(s_subscriber, Page.AlertSignalName, (page, a) =>
                    a.SetResult(Show(new Dialog(page, a.Title, a.Message, a.Accept, a.Cancel, null, null), a.Accept ?? a.Cancel) is string s && s == a.Accept));
                MessagingCenter.Subscribe<Page, ActionSheetArguments>(s_subscriber, Page.ActionSheetSignalName, (page, a) =>
                    a.SetResult(Show(new Dialog(page, a.Title, null, null, a.Cancel, a.Destruction, a.Buttons?.ToArray() ?? new string[0]), a.Cancel)));
            }
        }

        public static void Load(Application app) => Invoke(() =>
        {
            if (s_app != null)
            {
                s_app.PropertyChanged -= OnChanged;
                s_app.ModalPushed -= OnModal;
                s_app.ModalPopped -= OnModal;
                s_app.PageAppearing -= OnAppearing;
            }
            s_app = app;
            app.PropertyChanged += OnChanged;
            app.ModalPushed += OnModal;
            app.ModalPopped += OnModal;
            app.PageAppearing += OnAppearing;
            Refresh();
        });

        public static void Invoke(Action action) => Invoke(() => { action(); return 0; });

        public static T Invoke<T>(Func<T> func)
        {
            if (IsUiThread)
                return func();
            T result = default;
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = func(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            error?.Throw();
            return result;
        }

        public static Task Run(Func<Task> func)
        {
            var tcs = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            Post(async () =>
            {
                try { await func(); tcs.SetResult(true); }
                catch (Exception e) { tcs.SetException(e); }
            });
            return tcs.Task;
        }

        public static void WaitFor(Func<bool> condition, int timeoutMs = 10000)
        {
            var clock = Stopwatch.StartNew();
            while (!Invoke(condition))
            {
                if (clock.ElapsedMilliseconds > timeoutMs)
                    throw new TimeoutException("condition not met in " + timeoutMs + " ms; shown: "
                        + Invoke(() => string.Join(", ", s_shown.Select(p => p.GetType().Name))));
                Thread.Sleep(20);
            }
        }

        internal static void Post(Action action) => s_queue.Add(action);

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiContext());
            foreach (var action in s_queue.GetConsumingEnumerable())
            {
                try { action(); }
                catch (Exception e)
                {
                    Errors.Add(e);
                    Console.Error.WriteLine("[error] " + e);
                }
            }
        }

        static string Show(Dialog dialog, string byDefault)
        {
            dialog.Answer = Answer != null ? Answer(dialog) : byDefault;
            Dialogs.Add(dialog);
            Console.WriteLine(dialog.Buttons == null
                ? "[alert] " + dialog.Title + ": " + dialog.Message + " -> " + dialog.Answer
                : "[sheet] " + dialog.Title + " [" + string.Join(", ", dialog.Buttons) + "] -> " + dialog.Answer);
            return dialog.Answer;
        }

        static void OnAppearing(object sender, Page page)
        {
            if (page.GetType() != typeof(NavigationPage))
                Console.WriteLine("[shown] " + page.GetType().Name);
        }

        static void OnModal(object sender, EventArgs e) => Refresh();

        static void OnChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "MainPage" || e.PropertyName == "CurrentPage" || e.PropertyName == "Detail" || e.PropertyName == "Flyout")
                Refresh();
        }

        // What the renderers do: pages that leave the screen disappear (innermost first), pages that come on it are
        // platform-enabled (queued alerts flush) and appear (container first). Navigation started from inside an
        // Appearing/Disappearing handler is followed once the current pass ends; a change made off the UI thread is
        // followed on it.
        static void Refresh()
        {
            if (!IsUiThread)
            {
                Post(Refresh);
                return;
            }
            if (s_refreshing)
            {
                s_again = true;
                return;
            }
            s_refreshing = true;
            try
            {
                do
                {
                    s_again = false;
                    var now = new List<Page>();
                    var root = s_app?.MainPage;
                    var modals = root?.Navigation.ModalStack;
                    Expand(modals != null && modals.Count > 0 ? modals[modals.Count - 1] : root, now);
                    foreach (var page in s_shown.Where(p => !now.Contains(p)).Reverse().ToList())
                    {
                        s_shown.Remove(page);
                        page.SendDisappearing();
                    }
                    foreach (var page in now)
                    {
                        if (s_again)
                            break;
                        if (s_shown.Contains(page))
                            continue;
                        s_shown.Add(page);
                        page.IsPlatformEnabled = true;
                        page.SendAppearing();
                    }
                } while (s_again);
            }
            finally
            {
                s_refreshing = false;
            }
        }

        static void Expand(Page page, List<Page> into)
        {
            if (page == null)
                return;
            into.Add(page);
            if (s_hooked.Add(page))
                page.PropertyChanged += OnChanged;
            if (page is FlyoutPage flyout)
            {
                Expand(flyout.Flyout, into);
                Expand(flyout.Detail, into);
            }
            else if (page is IPageContainer<Page> container)
                Expand(container.CurrentPage, into);
        }

        class UiContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Host.Post(() => d(state));
            public override void Send(SendOrPostCallback d, object state) => Invoke(() => d(state));
            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
