// Test harness: the back-end stand-in on a loopback port with a fresh seed, preferences in a file of the test's own,
// and the app started on the phone stand-in as 004's start does (new App(), SendStart()).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Threading.Tasks;
using CylaVex.Services;
using ElnoNix.NETStandard;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Syncfusion.ListView.XForms;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [CollectionDefinition("app", DisableParallelization = true)]
    public class AppCollection { }

    public sealed class AppRun : IDisposable
    {
        static readonly string Api;
        static readonly string Root;
        static readonly HttpClient Http = new HttpClient();
        Process server;

        public App App { get; private set; }

        /// <summary>The page that the app showed first, before it started.</summary>
        public Page FirstPage { get; private set; }

        static AppRun()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Api = "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Environment.SetEnvironmentVariable("CYLAVEX_API_URL", Api);
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", Api);
            Root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(Root, "CylaVex.sln")))
                Root = Path.GetDirectoryName(Root.TrimEnd('/'));
            Host.Init();
        }

        /// <summary>Starts the server; with a user, saves the session that the server issues to it, as a past login did;
        /// then the test's own preferences, and the app.</summary>
        public static async Task<AppRun> Start(string user = null, string password = null, Action preferences = null)
        {
            var run = new AppRun();
            Environment.SetEnvironmentVariable("CYLAVEX_PREFERENCES", Path.Combine(Path.GetTempPath(), "cylavex-test-" + Guid.NewGuid() + ".json"));
            var config = Path.GetFileName(Path.GetDirectoryName(AppContext.BaseDirectory.TrimEnd('/')));
            var dll = Path.Combine(Root, "stubs", "Server", "bin", config, "net10.0", "CylaVex.Server.dll");
            run.server = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --urls {Api}"));
            for (int i = 0; ; i++)
            {
                try { await Http.GetAsync(Api + "/api/pd/list"); break; }
                catch (HttpRequestException) when (i < 100) { await Task.Delay(100); }
            }
            if (user != null)
                Login.SetUpUser((await Api_("user/login", $"username={user}&password={password}"))["user"]);
            preferences?.Invoke();
            Host.Dialogs.Clear();
            Host.Errors.Clear();
            Host.Answer = null;
            run.App = Host.Invoke(() => new App());
            Host.Load(run.App);
            run.FirstPage = Host.Invoke(() => run.App.MainPage);
            Host.Invoke(() => run.App.SendStart());
            return run;
        }

        /// <summary>A GET on the server's API, as another client of it.</summary>
        public static async Task<JObject> Api_(string path, string query) =>
            JObject.Parse(await Http.GetStringAsync($"{Api}/api/{path}?{query}"));

        /// <summary>A carrier-side stub call (an inbound text, a deletion).</summary>
        public static async Task<JObject> Stub(string path, string query) =>
            JObject.Parse(await (await Http.PostAsync($"{Api}/stub/{path}?{query}", null)).Content.ReadAsStringAsync());

        public static T Shown<T>() where T : Page => Host.Invoke(() => Host.Shown.OfType<T>().LastOrDefault());

        public static T WaitShown<T>() where T : Page
        {
            Host.WaitFor(() => Host.Shown.OfType<T>().Any());
            return Shown<T>();
        }

        /// <summary>A named view of a page: its XAML name or the field that its code-built form assigns.</summary>
        public static T Named<T>(object page, string name) where T : class =>
            (page as Element)?.FindByName<T>(name) ?? (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)?.GetValue(page);

        /// <summary>Every element under one, in the logical tree.</summary>
        public static IEnumerable<Element> Under(Element e) =>
            new[] { e }.Concat(((IElementController)e).LogicalChildren.SelectMany(Under));

        /// <summary>Taps what a user taps: a button's click, or a view's tap gestures.</summary>
        public static void Tap(View v) => Host.Invoke(() =>
        {
            if (v is IButtonController b)
            {
                b.SendPressed();
                b.SendReleased();
                b.SendClicked();
            }
            foreach (var g in v.GestureRecognizers.OfType<TapGestureRecognizer>())
                g.SendTapped(v);
        });

        /// <summary>Taps the view whose label shows the text.</summary>
        public static void TapText(Element page, string text) => Tap(Host.Invoke(() =>
            Under(page).OfType<View>().First(v => (v as Label)?.Text == text || (v as Button)?.Text == text
                || v.GestureRecognizers.Count > 0 && Under(v).OfType<Label>().Any(l => l.Text == text))));

        /// <summary>Waits until the app's live connection is up, so that the server's pushes reach it.</summary>
        public static void WaitLive() => Host.WaitFor(() => App.SignalRObj != null && ((HubConnection)typeof(SignalRClient)
            .GetField("connection", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(App.SignalRObj)).State == ConnectionState.Connected);

        /// <summary>The rows that a list shows now.</summary>
        public static List<T> Rows<T>(SfListView list) => Host.Invoke(() => list.DataSource.DisplayItems.Cast<T>().ToList());

        public static void Type(Entry entry, string text) => Host.Invoke(() => entry.Text = text);

        public void Dispose()
        {
            Host.Invoke(() =>
            {
                App.MainPage = new ContentPage();
                App.SignalRObj?.Stop();
                App.SignalRObj = null;
                PushClient.pushConv = null;
                App.isSubbedToPush = false;
                MessagingCenter.Unsubscribe<string, string>("App", "pushReceived");
                typeof(Airship).GetField(nameof(Airship.OnDeepLinkReceived), BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Airship.Instance, null);
            });
            server.Kill();
            server.WaitForExit();
            Assert.Empty(Host.Errors);
        }
    }
}
