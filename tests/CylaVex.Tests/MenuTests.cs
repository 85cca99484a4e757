/*
 * Tests the home menu and the app's sleep and resume cycle for a logged-in user. The first test
 * checks the user's details on the menu, the Airship push settings, navigation to two pages, and
 * that logout stops the live connection and clears those push settings. The second checks that
 * sleep drops the live connection, and that resume reconnects and reloads the conversation list,
 * showing a text that arrived while the app slept.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Models;
using ElnoNix.NETStandard;
using Syncfusion.ListView.XForms;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class MenuTests
    {
        [Fact]
        public async Task Menu_ShowsTheUserOpensPagesAndLogsOut()
        {
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                var menu = AppRun.WaitShown<HomeMenu>();
                Host.WaitFor(() => AppRun.Named<Label>(menu, "lblName").Text == "Alice Moreno");
                Assert.Equal("(555) 010-0001", Host.Invoke(() => AppRun.Named<Label>(menu, "lblPhone").Text));
                Assert.Equal("alice.moreno@example.com", Host.Invoke(() => AppRun.Named<Label>(menu, "lblEmail").Text));
                // The picture comes from a URI source whose path ends in the seeded profile file.
                Assert.EndsWith("profiles/alice.png", Host.Invoke(() => ((UriImageSource)AppRun.Named<Image>(menu, "imgProfilePic").Source).Uri.ToString()));
                Assert.True(Airship.Instance.UserNotificationsEnabled);
                Assert.Equal("alice", Airship.Instance.NamedUser);

                AppRun.TapText(menu, "New Message");
                AppRun.WaitShown<NewMsg>();
                AppRun.TapText(menu, "Edit Profile");
                AppRun.WaitShown<UsrProfile>();

                AppRun.WaitLive();
                // The connection object is kept so that it can still be checked after logout has
                // cleared App.SignalRObj.
                var live = App.SignalRObj;
                AppRun.TapText(menu, "Logout");
                AppRun.WaitShown<Login>();
                Assert.Null(App.SignalRObj);
                Assert.False(live.IsConnectedOrConnecting);
                Assert.False(Airship.Instance.UserNotificationsEnabled);
                Assert.Equal("", Airship.Instance.NamedUser);
            }
        }

        [Fact]
        public async Task SleepStopsTheLiveConnection_ResumeRestartsItAndReloads()
        {
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                var list = AppRun.Named<SfListView>(AppRun.WaitShown<ConvPage>(), "convList");
                AppRun.WaitLive();
                var live = App.SignalRObj;
                // Host.Invoke runs SendSleep and returns its result, so the connection is expected
                // to be gone as soon as it returns, with no wait.
                Host.Invoke(() => run.App.SendSleep());
                Assert.Null(App.SignalRObj);
                Assert.False(live.IsConnectedOrConnecting);

                // The text arrives while no live connection exists, so it can reach the list only
                // through the reload on resume.
                await AppRun.Stub("inbound", "to=alice&from=5550200003&body=Back again");
                Host.Invoke(() => run.App.SendResume());
                AppRun.WaitLive();
                Host.WaitFor(() => AppRun.Rows<Conversation>(list)[0] is { Phone: "5550200003", UnreadCount: 1 });
            }
        }
    }
}
