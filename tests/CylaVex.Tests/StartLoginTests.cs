/*
 * Runs the app's startup and login screens end to end through the AppRun and Host helpers. The
 * first test starts the app three times: with no saved session, with a username and password, and
 * with preferences holding an expired session. It checks which page each start ends on. The second
 * test types credentials into the named login entries, checks that a wrong password shows the
 * server's error dialog, then logs in by completing the password entry.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Styling;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class StartLoginTests
    {
        [Fact]
        public async Task Start_ShowsLoadingThenLoginOrHomeAsTheSavedSessionVerifies()
        {
            var printed = new StringWriter();
            var console = Console.Out;
            // The synchronized writer keeps startup output from several threads in one buffer.
            Console.SetOut(TextWriter.Synchronized(printed));
            using (var run = await AppRun.Start())
            {
                // The loading page is the first page shown, before the saved session is checked;
                // WaitShown then waits for the switch to Login.
                Assert.IsType<LoadingPage>(run.FirstPage);
                AppRun.WaitShown<Login>();
                Assert.IsType<LightTheme>(Host.Invoke(() => run.App.Resources));
            }
            // The console is restored right after the first run, so the later runs print normally.
            Console.SetOut(console);
            Assert.Contains("[AppCenter] started: Analytics, Crashes", printed.ToString());
            // With a username and password the saved session verifies, so the conversation page
            // appears and the main page is Home.
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                AppRun.WaitShown<ConvPage>();
                Assert.IsType<Home>(Host.Invoke(() => run.App.MainPage));
            }
            // The preferences callback stores a session id that cannot verify, together with a
            // username, so startup must fall back to Login.
            using (var run = await AppRun.Start(preferences: () =>
            {
                Preferences.Set("SessionID", "expired");
                Preferences.Set("Username", "alice");
            }))
                AppRun.WaitShown<Login>();
        }

        [Fact]
        public async Task Login_ShowsTheServersErrorThenLogsInWithEnterOnThePassword()
        {
            using (var run = await AppRun.Start())
            {
                var login = AppRun.WaitShown<Login>();
                var user = AppRun.Named<Entry>(login, "txtUsername");
                var password = AppRun.Named<Entry>(login, "txtPassword");
                AppRun.Type(user, "alice");
                AppRun.Type(password, "wrong");
                AppRun.Tap(AppRun.Named<Button>(login, "cmdLogin"));
                Host.WaitFor(() => Host.Dialogs.Any());
                Assert.Equal(("Login Error", "Invalid username or password"), (Host.Dialogs[0].Title, Host.Dialogs[0].Message));
                // The same Login instance must still be shown, so the failed attempt neither
                // navigated away nor rebuilt the page.
                Assert.Same(login, AppRun.Shown<Login>());

                AppRun.Type(password, "alice123");
                // SendCompleted raises the entry's Completed event, as pressing Enter would, with
                // no button tap.
                Host.Invoke(() => password.SendCompleted());
                AppRun.WaitShown<ConvPage>();
                Assert.Equal("alice", Preferences.Get("Username", ""));
                // A successful login stores the username and starts the SignalR connection;
                // WaitFor polls until it is connecting or connected.
                Host.WaitFor(() => App.SignalRObj != null && App.SignalRObj.IsConnectedOrConnecting);
            }
        }
    }
}
