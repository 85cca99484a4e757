/*
 * Tests starting a new message from the menu and opening a conversation from a push notification.
 * The first test checks that sending without a recipient shows a dialog. It then searches for and
 * selects a contact, fills the text from the predefined popup and sends, and confirms through the
 * data bridge that the thread ends with that text. The second test opens a notification whose data
 * names a phone and a name, and checks that the home page is rebuilt and that conversation is
 * shown.
 */
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Models;
using ElnoNix.NETStandard;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class NewMsgTests
    {
        [Fact]
        public async Task NewMessage_NeedsARecipient_SendsAPredefinedTextToTheChosenContact()
        {
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                var convList = AppRun.Named<SfListView>(AppRun.WaitShown<ConvPage>(), "convList");
                AppRun.TapText(AppRun.WaitShown<HomeMenu>(), "New Message");
                var page = AppRun.WaitShown<NewMsg>();
                // Tapping send with no recipient selected must raise the "Please select a
                // recipient" dialog.
                AppRun.TapText(page, "\uE163");
                Host.WaitFor(() => Host.Dialogs.Any(d => d.Message == "Please select a recipient"));

                AppRun.Type(Host.Invoke(() => AppRun.Under(page).OfType<Entry>().First()), "carla");
                var recipients = AppRun.Named<SfListView>(page, "recipientList");
                Host.WaitFor(() => AppRun.Rows<Contact>(recipients).Count == 1);
                var carla = AppRun.Rows<Contact>(recipients)[0];
                Host.Invoke(() => recipients.TapItem(carla));
                // Selection is checked by identity: the list's selected item must be the same row
                // object that the search produced.
                Assert.Same(carla, Host.Invoke(() => recipients.SelectedItem));

                Host.Answer = d => d.Title == "Choose Action:" ? "Predefined Message" : null;
                AppRun.TapText(page, "\uE02E");
                var popup = AppRun.Named<SfPopupLayout>(page, "popupLayout");
                Host.WaitFor(() => popup.IsOpen);
                var pdList = Host.Invoke(() => AppRun.Under(popup.PopupView.Content).OfType<SfListView>().First());
                Host.WaitFor(() => AppRun.Rows<PDMsg>(pdList).Count == 4);
                // The second predefined text is used here; its expected wording includes the
                // chosen contact's name.
                Host.Invoke(() => pdList.TapItem(AppRun.Rows<PDMsg>(pdList)[1]));
                Host.WaitFor(() => AppRun.Named<InputView>(page, "txtMsg").Text == "Thank you for your business, Carla Diaz!");

                AppRun.TapText(page, "\uE163");
                // A successful send closes the page, and that contact's conversation moves to the
                // top of the list.
                Host.WaitFor(() => AppRun.Shown<NewMsg>() == null);
                Host.WaitFor(() => AppRun.Rows<Conversation>(convList)[0].Phone == "5550200002");
                var thread = await DataBridge_Messages("5550200002");
                Assert.Equal("Thank you for your business, Carla Diaz!", thread.Last().Body);
            }
        }

        /// <summary>
        /// Reads a thread through the app's data bridge, which depends on the session saved in
        /// preferences.
        /// </summary>
        static Task<System.Collections.Generic.IReadOnlyList<Message>> DataBridge_Messages(string phone) =>
            Helpers.DataBridge.Current.GetMessagesAsync(phone);

        [Fact]
        public async Task PushDeepLink_RebuildsHomeAndOpensThatConversation()
        {
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                var home = AppRun.WaitShown<Home>();
                var convList = AppRun.Named<SfListView>(AppRun.WaitShown<ConvPage>(), "convList");
                Host.WaitFor(() => AppRun.Rows<Conversation>(convList).Any());
                AppRun.WaitLive();
                // Without this delay, the notification could be opened before the app listens for
                // it.
                await Task.Delay(1000); // the start subscribes to pushes once its live connection is up
                // The argument is URL-encoded; decoded, it is a phone and a name joined by a pipe,
                // the form that PushClient.StringToConv reads.
                Airship.Instance.OpenNotification("5550200003%7CDan+Evans");
                var page = AppRun.WaitShown<MsgPage>();
                // A different Home instance shows that the deep link replaced the home page rather
                // than reusing it.
                Assert.NotSame(home, AppRun.Shown<Home>());
                Assert.Equal("Dan Evans", Host.Invoke(() => AppRun.Named<Label>(page, "lblName").Text));
                var list = AppRun.Named<SfListView>(page, "msgList");
                Host.WaitFor(() => AppRun.Rows<Message>(list).Select(m => m.ID).SequenceEqual(new[] { 7, 8 }));
            }
        }
    }
}
