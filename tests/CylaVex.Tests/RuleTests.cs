/*
 * Checks the data bridge's parsing rules and its null answers, the phone formatter, the push
 * payload parser, and how a login's user record is stored into preferences. The data bridge tests
 * run against a started server and app, using the session from preferences. PhoneFormatter and
 * StringToConv are called directly, without either. StringToConv also sets the static
 * PushClient.pushConv, which its test resets at the end.
 */
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Helpers;
using CylaVex.Services;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xunit;

namespace CylaVex.Tests
{
    [Collection("app")]
    public class RuleTests
    {
        [Fact]
        public async Task DataBridge_ParsesDeliveryStatesOptInColoursAndTheUnknownContactRow()
        {
            using (await AppRun.Start("alice", "alice123"))
            {
                var ben = await DataBridge.Current.GetMessagesAsync("5550200001");
                // Delivery text per message of the 5550200001 thread, in thread order; only the
                // third message is unread, and it carries an attachment.
                Assert.Equal(new[] { "✓", "✓", "✓", "Sent", "Sending" }, ben.Select(m => m.DeliveryText));
                Assert.Equal(new[] { false, false, true, false, false }, ben.Select(m => m.IsUnread));
                Assert.True(ben[2].HasAttach);
                var erin = await DataBridge.Current.GetMessagesAsync("5550200004");
                Assert.Equal(new[] { "Expired", "Scheduled for" }, erin.Select(m => m.DeliveryText));
                Assert.Equal("Pending Opt-In", (await DataBridge.Current.GetMessagesAsync("5550200002"))[0].DeliveryText);
                Assert.Equal("Failed Delivery", (await DataBridge.Current.GetMessagesAsync("5550200003"))[1].DeliveryText);

                var convs = (await DataBridge.Current.GetConversationsAsync("")).ToDictionary(c => c.Phone);
                // Opt-in badges are orange for 5550200002, red for 5550200003, and absent for
                // 5550200001.
                Assert.Equal((true, "#FFA500"), (convs["5550200002"].OptInVisible, convs["5550200002"].OptInColor));
                Assert.Equal((true, "#f11919"), (convs["5550200003"].OptInVisible, convs["5550200003"].OptInColor));
                Assert.False(convs["5550200001"].OptInVisible);
                // A number with no contact gets the default image and no letter circle; 5550200002
                // gets a letter circle with the initial of its name, and 5550200001 gets a contact
                // image.
                var unknown = convs["5550299999"];
                Assert.Equal((true, false, "defaultProfile.png"), (unknown.NeedsContactImg, unknown.NeedsLetterCircle, unknown.ContactImage));
                Assert.Equal((true, "C"), (convs["5550200002"].NeedsLetterCircle, convs["5550200002"].NameLetter));
                Assert.Equal((false, true), (convs["5550200001"].NeedsLetterCircle, convs["5550200001"].NeedsContactImg));

                // A search for an unknown number yields one row named Unknown with that phone; a
                // search for a known number yields no such row.
                var newNumber = await DataBridge.Current.GetContactsAsync("5559876543");
                Assert.Equal(("Unknown", "5559876543"), (newNumber[0].FullName, newNumber[0].Phone));
                Assert.DoesNotContain(await DataBridge.Current.GetContactsAsync("5550200001"), c => c.FullName == "Unknown");
            }
        }

        [Fact]
        public async Task DataBridge_AnswersNullForMissingCredentialsARefusedSessionOrNoServer()
        {
            using (await AppRun.Start("alice", "alice123"))
            {
                // A missing username and a search that matches nothing are each answered with
                // null.
                Assert.Null(await DataBridge.Current.LoginAsync(null, "alice123"));
                Assert.Null(await DataBridge.Current.GetConversationsAsync("nobody matches this"));
                // Waiting for the page lets the app's start finish with the valid session before
                // the test overwrites it.
                AppRun.WaitShown<ConvPage>();
                Preferences.Set("SessionID", "expired");
                Assert.Null(await DataBridge.Current.GetMessagesAsync("5550200001"));
                // A refused session makes the messages call give null, but verify still returns
                // the server's answer with success set to false.
                Assert.False((bool)(await DataBridge.Current.VerifyLoginAsync("expired"))["success"]);
            }
            // After dispose, the server has stopped: verify gives null, while a contact search for
            // a new number still yields the Unknown row.
            Assert.Null(await DataBridge.Current.VerifyLoginAsync("expired"));
            Assert.Equal("Unknown", (await DataBridge.Current.GetContactsAsync("5559876543"))[0].FullName);
        }

        [Theory]
        [InlineData(null, "")]
        [InlineData(" ", "")]
        [InlineData("12345", "12345")]
        [InlineData("chat@12345", "Internal Chat")]
        [InlineData("cg@1234567", "Contact Group")]
        [InlineData("555ABC1234", "555ABC1234")]
        [InlineData("5550100001", "(555) 010-0001")]
        [InlineData("15550100001", "(555) 010-0001")]
        public void PhoneFormatter_FormatsUsNumbersAndPassesOthersThrough(string phone, string shown)
        {
            // Ten digits, or eleven with a leading 1, are shown in US form; null and blank input
            // give empty text; the chat@ and cg@ prefixes give fixed labels; anything else is
            // passed through unchanged.
            Assert.Equal(shown, DataBridge.PhoneFormatter(phone));
        }

        [Fact]
        public void PushClient_StringToConv_ReadsPhoneAndNameAndSetsThePendingConversation()
        {
            // The payload is split on the pipe, with the first two parts becoming phone and name
            // and any extra parts ignored; a blank name becomes Unknown, an empty phone becomes
            // null, and a payload without a pipe yields no conversation.
            var conv = PushClient.StringToConv("5550200001|Ben Carter|extra");
            Assert.Equal(("5550200001", "Ben Carter"), (conv.Phone, conv.Name));
            Assert.Same(conv, PushClient.pushConv);
            Assert.Equal("Unknown", PushClient.StringToConv("5550200001| ").Name);
            Assert.Null(PushClient.StringToConv("|Ben").Phone);
            Assert.Null(PushClient.StringToConv("5550200001"));
            // pushConv is static, so it is reset to keep later tests from seeing this value.
            PushClient.pushConv = null;
        }

        [Fact]
        public async Task Login_SetUpUser_AlwaysStoresTheSessionOtherFieldsOnlyWhenGiven()
        {
            // Started with no user, so the login page shows and the preferences belong to this
            // test alone.
            using (await AppRun.Start())
            {
                AppRun.WaitShown<Login>();
                Preferences.Set("Email", "old@example.com");
                // The client code, session, username and first name are stored. The blank Phone
                // and empty email leave the earlier values in place, and the missing LName stores
                // nothing. The null profilePic falls back to the default image.
                Login.SetUpUser(JObject.Parse("{clientCode:'C1', sessionID:'S1', UserName:'ann', Phone:' ', email:'', FName:'Ann', profilePic:null}"));
                Assert.Equal(("C1", "S1", "ann", "Ann"), (Preferences.Get("ClientCode", ""), Preferences.Get("SessionID", ""), Preferences.Get("Username", ""), Preferences.Get("FName", "")));
                Assert.Equal(("old@example.com", "none", "none"), (Preferences.Get("Email", ""), Preferences.Get("Phone", "none"), Preferences.Get("LName", "none")));
                Assert.Equal("defaultProfile.png", Preferences.Get("ProfilePic", ""));
            }
        }
    }
}
