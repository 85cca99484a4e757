/*
 * Drives the conversation page of a logged-in user through AppRun. It waits for the list's six
 * rows and checks their order and unread counts, then filters them with the search entry. It then
 * checks that an inbound text reaches the top of the list over the live connection and, once that
 * connection is stopped, only after a pull-to-refresh.
 */
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Models;
using Syncfusion.ListView.XForms;
using Syncfusion.SfPullToRefresh.XForms;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class ConvListTests
    {
        [Fact]
        public async Task ConversationList_NewestFirstWithUnreadCounts_SearchesRefreshesAndFollowsLiveTexts()
        {
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                var page = AppRun.WaitShown<ConvPage>();
                var list = AppRun.Named<SfListView>(page, "convList");
                // Rows are read only after the count reaches six, because the list fills after the
                // page is already shown.
                Host.WaitFor(() => AppRun.Rows<Conversation>(list).Count == 6);
                var rows = AppRun.Rows<Conversation>(list);
                Assert.Equal(new[] { "5550100002", "5550299999", "5550200004", "5550200001", "5550200002", "5550200003" }, rows.Select(c => c.Phone));
                Assert.Equal(new[] { 0, 2, 0, 1, 0, 0 }, rows.Select(c => c.UnreadCount));
                Assert.Equal("Ben Carter", rows[3].Name);

                var search = Host.Invoke(() => AppRun.Under(page).OfType<Entry>().First());
                AppRun.Type(search, "carla");
                Host.WaitFor(() => AppRun.Rows<Conversation>(list).Select(c => c.Name).SequenceEqual(new[] { "Carla Diaz" }));
                AppRun.Type(search, "");
                Host.WaitFor(() => AppRun.Rows<Conversation>(list).Count == 6);

                // The live connection must be up before the inbound text is posted, or the
                // server's push could be missed and the wait below would time out.
                AppRun.WaitLive();
                await AppRun.Stub("inbound", "to=alice&from=5550200002&body=YES");
                Host.WaitFor(() => AppRun.Rows<Conversation>(list)[0] is { Phone: "5550200002", UnreadCount: 1 });

                // With the live connection stopped, the pull-to-refresh is the only route by which
                // the second text can reach the list.
                Host.Invoke(() => App.SignalRObj.Stop());
                await AppRun.Stub("inbound", "to=alice&from=5550200003&body=Sorry, START");
                var pull = AppRun.Named<SfPullToRefresh>(page, "convPullToRefresh");
                Host.Invoke(() => pull.Pull());
                Host.WaitFor(() => AppRun.Rows<Conversation>(list)[0] is { Phone: "5550200003", UnreadCount: 1 } && !pull.IsRefreshing);
            }
        }
    }
}
