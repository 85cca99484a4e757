/*
 * Checks the two edit forms that save to the server: a contact's details, reached from a
 * conversation's title view, and the user's own profile, reached from the menu. Each test changes
 * a name, picks a photo through the dialog answer and media picker that PickablePhoto sets up, and
 * saves. It then waits for the confirmation dialog and checks that the page it came from shows the
 * new name. It also asks the server's API whether the change and an uploaded picture path were
 * stored.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Models;
using Syncfusion.ListView.XForms;
using Syncfusion.XForms.PopupLayout;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.StandIn;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class EditTests
    {
        /// <summary>
        /// Writes a 2048-byte file with a unique name and has every dialog with buttons answered
        /// "Pick Photo", so that tapping the photo picks that file; the path is returned for
        /// comparison with the image source.
        /// </summary>
        static string PickablePhoto()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + "_face.png");
            File.WriteAllBytes(file, new byte[2048]);
            Host.Answer = d => d.Buttons == null ? null : "Pick Photo";
            return MediaPicker.FileToPick = file;
        }

        /// <summary>
        /// Waits until some entry shows the text, then returns the first such entry; the entry may
        /// not show it yet when the page appears, so a direct lookup could find none.
        /// </summary>
        static Entry EntryShowing(Page page, string text)
        {
            Host.WaitFor(() => AppRun.Under(page).OfType<Entry>().Any(e => e.Text == text));
            return Host.Invoke(() => AppRun.Under(page).OfType<Entry>().First(e => e.Text == text));
        }

        [Fact]
        public async Task EditContact_SavesAndTheConversationNameFollows_PictureChanges()
        {
            var (run, msgPage, _) = await MsgPageTests.OpenBen();
            using (run)
            {
                AppRun.TapText(Host.Invoke(() => NavigationPage.GetTitleView(msgPage)), "\uE853");
                var page = AppRun.WaitShown<EditContact>();
                AppRun.Type(EntryShowing(page, "Ben"), "Benjamin");
                var photo = PickablePhoto();
                AppRun.TapText(page, "\uE3C9");
                Host.WaitFor(() => AppRun.Named<Image>(page, "imgProfilePic").Source is FileImageSource f && f.File == photo);
                AppRun.TapText(page, "Save Changes");
                Host.WaitFor(() => Host.Dialogs.Any(d => d.Title == "Contact Updated"));

                // The server is asked as another client with the session saved in preferences, so
                // the check does not rest on the app's own copy of the contact.
                var contact = await AppRun.Api_("contact/get", $"sessionID={Preferences.Get("SessionID", "")}&phone=5550200001");
                Assert.Contains("Benjamin", contact.ToString());
                Assert.Contains("temp/", contact.ToString());
                // Popping back to the conversation page checks that its name label follows the
                // saved first name.
                await Host.Run(() => page.Navigation.PopAsync());
                Host.WaitFor(() => AppRun.Named<Label>(msgPage, "lblName").Text == "Benjamin Carter");
                // FileToPick is static and shared by all tests, so it is cleared here.
                MediaPicker.FileToPick = null;
            }
        }

        [Fact]
        public async Task UserProfile_SavesAndTheMenuFollows_PictureChanges()
        {
            using (var run = await AppRun.Start("alice", "alice123"))
            {
                var menu = AppRun.WaitShown<HomeMenu>();
                AppRun.TapText(menu, "Edit Profile");
                var page = AppRun.WaitShown<UsrProfile>();
                AppRun.Type(EntryShowing(page, "Alice"), "Alicia");
                AppRun.Type(EntryShowing(page, "Springfield"), "Shelbyville");
                var photo = PickablePhoto();
                AppRun.TapText(page, "\uE3C9");
                Host.WaitFor(() => AppRun.Under(page).OfType<Image>().First().Source is FileImageSource f && f.File == photo);
                AppRun.TapText(page, "Save Changes");
                Host.WaitFor(() => Host.Dialogs.Any(d => d.Title == "Profile Updated"));

                // Both the menu's name label and its picture must follow the saved profile without
                // the menu being reopened.
                Host.WaitFor(() => AppRun.Named<Label>(menu, "lblName").Text == "Alicia Moreno"
                    && AppRun.Named<Image>(menu, "imgProfilePic").Source is FileImageSource f && f.File == photo);
                var user = (await AppRun.Api_("user/verify", $"sessionID={Preferences.Get("SessionID", "")}&extended=true"))["user"];
                Assert.Equal(("Alicia", "Shelbyville"), ((string)user["FName"], (string)user["City"]));
                Assert.Contains("temp/", (string)user["profilePic"]);
                MediaPicker.FileToPick = null;
            }
        }
    }
}
