/*
 * Tests the message page of one conversation, opened by OpenBen from the conversation list with
 * the live connection up. The tests cover thread order and bubble sides, marking a text read by
 * tapping it, sending, live inbound texts and deletions, and opening an attachment by its signed
 * URL. They also cover filling the text from the predefined-message popup, and uploading an
 * attachment that can be removed or sent with a message. Dialog choices are scripted through
 * Host.Answer, matched on each dialog's title.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using CylaVex.Models;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.PopupLayout;
using Syncfusion.XForms.ProgressBar;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class MsgPageTests
    {
        /// <summary>Logs in as alice and opens Ben's conversation from the list.</summary>
        internal static async Task<(AppRun, MsgPage, SfListView)> OpenBen()
        {
            // The caller owns the returned AppRun and must dispose it, which stops the server and
            // asserts that no errors were recorded.
            var run = await AppRun.Start("alice", "alice123");
            var convList = AppRun.Named<SfListView>(AppRun.WaitShown<ConvPage>(), "convList");
            // The row is tapped only once it exists, because the conversation list loads after the
            // page appears.
            Host.WaitFor(() => AppRun.Rows<Conversation>(convList).Any(c => c.Phone == "5550200001"));
            Host.Invoke(() => convList.TapItem(AppRun.Rows<Conversation>(convList).First(c => c.Phone == "5550200001")));
            var page = AppRun.WaitShown<MsgPage>();
            var list = AppRun.Named<SfListView>(page, "msgList");
            // Callers index rows by position, so the full thread of five must be loaded; WaitLive
            // then ensures that texts the server pushes later reach the page.
            Host.WaitFor(() => AppRun.Rows<Message>(list).Count == 5);
            AppRun.WaitLive();
            return (run, page, list);
        }

        [Fact]
        public async Task Conversation_ShowsTheThreadMarksReadSendsAndFollowsLiveEvents()
        {
            var (run, page, list) = await OpenBen();
            using (run)
            {
                Assert.Equal("Ben Carter", Host.Invoke(() => AppRun.Named<Label>(page, "lblName").Text));
                Assert.Equal(new[] { 1, 2, 3, 4, 5 }, AppRun.Rows<Message>(list).Select(m => m.ID));
                // Ben's texts are incoming bubbles on the left, alice's outgoing ones on the right
                Assert.Equal(new[] { LayoutAlignment.Start, LayoutAlignment.End, LayoutAlignment.Start, LayoutAlignment.End, LayoutAlignment.End },
                    Host.Invoke(() => list.ItemViews.Select(v => AppRun.Under(v).OfType<Frame>().First().HorizontalOptions.Alignment).ToArray()));

                // The third message starts out unread; tapping it must clear IsUnread on the row,
                // and the server must then report msgRead as -1 for message 3.
                var receipt = AppRun.Rows<Message>(list)[2];
                Assert.True(receipt.IsUnread);
                Host.Invoke(() => list.TapItem(receipt));
                Host.WaitFor(() => !receipt.IsUnread);
                Assert.Equal(-1, (int)(await AppRun.Api_("message/get", $"sessionID={Preferences.Get("SessionID", "")}&msgID=3"))["msgRead"]);

                // Sending is checked in two stages: first the entry clears and a row with a single
                // check appears, then, after the page's delayed intake of its own message, the
                // last row must still show that check.
                var txtMsg = AppRun.Named<InputView>(page, "txtMsg");
                Host.Invoke(() => txtMsg.Text = "On my way");
                AppRun.TapText(page, "\uE163");
                Host.WaitFor(() => txtMsg.Text == "");
                Host.WaitFor(() => AppRun.Rows<Message>(list).LastOrDefault() is { Body: "On my way", DeliveryText: "✓" });
                await Task.Delay(3500); // the page takes in its own sent message 3 s late, after its progress
                Assert.Equal("✓", AppRun.Rows<Message>(list).Last().DeliveryText);

                // Inbound texts and deletions are pushed to the page over the live connection;
                // deleting message 1 leaves message 2 as the first row.
                await AppRun.Stub("inbound", "to=alice&from=5550200001&body=Great");
                Host.WaitFor(() => AppRun.Rows<Message>(list).Last().Body == "Great");
                await AppRun.Stub("delete", "id=1");
                Host.WaitFor(() => AppRun.Rows<Message>(list)[0].ID == 2);

                // The tappable view is looked for only inside the item view bound to the unread
                // message; its tap must open a signed URL in the browser, and fetching that URL
                // must return a PNG.
                var image = Host.Invoke(() => list.ItemViews.Where(v => v.BindingContext == receipt).SelectMany(AppRun.Under).OfType<View>().First(v => v.GestureRecognizers.Count > 0));
                AppRun.Tap(image);
                Host.WaitFor(() => Browser.OpenedUrls.Any());
                var signed = Browser.OpenedUrls.Last();
                Assert.Contains("receipt.png", signed);
                Assert.Equal("image/png", (await new HttpClient().GetAsync(signed)).EnsureSuccessStatusCode().Content.Headers.ContentType.MediaType);

                AppRun.TapText(Host.Invoke(() => NavigationPage.GetTitleView(page)), "\uE853");
                AppRun.WaitShown<EditContact>();
            }
        }

        [Fact]
        public async Task PredefinedMessage_PopupListFillsTheText()
        {
            var (run, page, list) = await OpenBen();
            using (run)
            {
                // Only the action sheet titled "Choose Action:" is answered; every other dialog
                // gets null.
                Host.Answer = d => d.Title == "Choose Action:" ? "Predefined Message" : null;
                AppRun.TapText(page, "\uE02E");
                var popup = AppRun.Named<SfPopupLayout>(page, "popupLayout");
                Host.WaitFor(() => popup.IsOpen);
                var pdList = Host.Invoke(() => AppRun.Under(popup.PopupView.Content).OfType<SfListView>().First());
                Host.WaitFor(() => AppRun.Rows<PDMsg>(pdList).Count == 4);
                // Tapping the first predefined text must put its full wording into the entry and
                // close the popup.
                Host.Invoke(() => pdList.TapItem(AppRun.Rows<PDMsg>(pdList)[0]));
                Host.WaitFor(() => AppRun.Named<InputView>(page, "txtMsg").Text == "Hi Ben, your order is ready for pickup. - Alice Moreno");
                Assert.False(Host.Invoke(() => popup.IsOpen));
            }
        }

        [Fact]
        public async Task Attachment_UploadsWithProgressSendsWithTheMessageAndCanBeRemoved()
        {
            var (run, page, list) = await OpenBen();
            using (run)
            {
                var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "_photo.png");
                // The file name ends in _photo.png, which is what the thumbnail's tap parameter is
                // matched on later.
                File.WriteAllBytes(file, new byte[300_000]);
                MediaPicker.FileToPick = file;
                Host.Answer = d => d.Title switch { "Choose Action:" => "Attach Media", "Attach Media:" => "Pick Photo", "Attachment" => "Remove", _ => null };
                var progress = Host.Invoke(() => AppRun.Under(page).OfType<SfLinearProgressBar>().First());
                var uploading = Host.Invoke(() => AppRun.Under(page).OfType<Label>().First(l => l.Text == "Uploading file..."));
                // The status panel is taken as the grandparent of the "Uploading file..." label,
                // so this lookup depends on how that label is nested in the page.
                var status = (View)Host.Invoke(() => uploading.Parent.Parent);

                var thumb = Host.Invoke(() => AppRun.Under(status).OfType<View>().First(v => v.GestureRecognizers.Count > 0));
                // An attachment counts as done when the panel is visible, progress is 1, the
                // uploading label is hidden and the thumbnail's tap parameter holds the uploaded
                // file's URL.
                void Attach()
                {
                    AppRun.TapText(page, "\uE02E");
                    Host.WaitFor(() => status.IsVisible && progress.Progress == 1 && !uploading.IsVisible
                        && ((TapGestureRecognizer)thumb.GestureRecognizers[0]).CommandParameter is string url && url.EndsWith("_photo.png"));
                }
                Attach();
                // Tapping the thumbnail raises the "Attachment" dialog, which the answer set above
                // meets with "Remove", hiding the panel.
                AppRun.Tap(thumb);
                Host.WaitFor(() => !status.IsVisible);

                Attach();
                Host.Invoke(() => AppRun.Named<InputView>(page, "txtMsg").Text = "The photo");
                AppRun.TapText(page, "\uE163");
                Host.WaitFor(() => !status.IsVisible);
                // Sending must hide the panel and append a row that carries the attachment's URL.
                Host.WaitFor(() => AppRun.Rows<Message>(list).Last() is { Body: "The photo", HasAttach: true });
                var sent = AppRun.Rows<Message>(list).Last();
                Assert.EndsWith("_photo.png", sent.AttachURL);
                MediaPicker.FileToPick = null;
            }
        }
    }
}
