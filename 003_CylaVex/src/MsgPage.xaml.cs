/*
 * Shows one conversation's messages and lets the user send text, attach media or a predefined
 * message, and edit the contact. OnAppearing fills the header labels, loads the thread once, and
 * subscribes to MessagingCenter events from the SignalR client and to app resume, filtering most
 * events by the thread's phone. OnDisappearing removes those subscriptions unless
 * EditContact_Clicked has cleared shouldUnsubscribe. isSubscribed and shouldUnsubscribe together
 * keep the handlers from being registered twice across appear and disappear cycles. Most handlers
 * that change the list then scroll to its end on the main thread.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Helpers;
using CylaVex.Models;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MsgPage : ContentPage
    {
        /// <summary>
        /// True while the MessagingCenter handlers are registered. When the page reappears after
        /// EditContact, OnDisappearing has skipped unsubscribing, so this flag stops a second set
        /// of handlers being added.
        /// </summary>
        private bool isSubscribed;

        private Conversation currentThread { get; set; }

        /// <summary>
        /// Messages are loaded only on the first appearance. Later appearances keep the loaded
        /// list, and only the onResume handler reloads it.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// Cleared only by EditContact_Clicked before pushing EditContact, so that OnDisappearing
        /// keeps listening while the contact is edited.
        /// </summary>
        private bool shouldUnsubscribe = true;

        public MsgPage(Conversation selectedThread)
        {
            currentThread = selectedThread;
            Services.PushClient.pushConv = null;

            InitializeComponent();

            txtMsg.Keyboard = Keyboard.Create(KeyboardFlags.Suggestions | KeyboardFlags.CapitalizeSentence | KeyboardFlags.Spellcheck);
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();

            //unsubscribe from self in case it subscribed, and contact is changed
            MessagingCenter.Unsubscribe<EditContact, string>(this, "editedContact");

            try
            {
                // Reset on every appearance so that a later back navigation removes the handlers
                // again.
                shouldUnsubscribe = true;
                //Sets the user's name and phone number at the top of the screen
                lblName.Text = currentThread.Name;
                // currentThread.Name may have been changed by the editedContact callback while
                // EditContact was shown, so the label picks up the new name here.
                lblPhone.Text = DataBridge.PhoneFormatter(currentThread.Phone);

                //Make sure the label doesn't say null, unknown, empty, etc.
                if (string.IsNullOrWhiteSpace(lblName.Text) || lblName.Text.ToLower() == "unknown")
                {
                    lblName.Text = "Unknown";
                }

                //Updates the list with all the messages between user and thisuser
                if (isFirstLoad)
                {
                    // Awaited before the scroll below so that DisplayItems already holds the
                    // loaded messages.
                    await ViewModel.LoadMessagesAsync(currentThread.Phone);
                    isFirstLoad = false;
                }

                //Scroll the list to the bottom
                Device.BeginInvokeOnMainThread(() =>
                {
                    // Runs on the main thread because it touches the list view. The row index is
                    // the display item count, which targets the end of the list.
                    int ItemsCount = msgList.DataSource.DisplayItems.Count;
                    msgList.LayoutManager.ScrollToRowIndex(ItemsCount, true);
                });

                //subscribe to signalr and push for message events.
                if (!isSubscribed)
                {
                    shouldUnsubscribe = true;
                    isSubscribed = true;

                    // Only messages whose sender field equals this thread's phone are added.
                    // Messages from other contacts are ignored.
                    MessagingCenter.Subscribe<Services.SignalRClient, JObject>(this, "receivedMsg", async (sender, msg) =>
                    {
                        if ((string)msg["sender"] == currentThread.Phone)
                        {
                            await ViewModel.MessageReceived(msg);

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                int index = msgList.DataSource.DisplayItems.Count;
                                msgList.LayoutManager.ScrollToRowIndex(index, true);
                            });
                        }
                    });

                    // Sent messages are matched on recipient rather than sender, because the user
                    // is the sender.
                    MessagingCenter.Subscribe<Services.SignalRClient, JObject>(this, "sentMsg", async (sender, msg) =>
                    {
                        if ((string)msg["recipient"] == currentThread.Phone)
                        {
                            // Waits a fixed 3000 ms before the sent message is passed to the view
                            // model.
                            await Task.Delay(3000);
                            await ViewModel.MessageReceived(msg);

                            Device.BeginInvokeOnMainThread(() =>
                            {
                                int index = msgList.DataSource.DisplayItems.Count;
                                msgList.LayoutManager.ScrollToRowIndex(index, true);
                            });
                        }
                    });

                    // Matched on recipient like sentMsg. It is handled on the main thread with no
                    // scroll, so the list position stays where it is.
                    MessagingCenter.Subscribe<Services.SignalRClient, JObject>(this, "progressedMsg", (sender, msg) =>
                    {
                        if ((string)msg["recipient"] == currentThread.Phone)
                        {
                            Device.BeginInvokeOnMainThread(async () =>
                            {
                                await ViewModel.MessageReceived(msg);
                            });
                        }
                    });

                    // Not filtered by phone: every deletion event is passed to MessageDeleted.
                    MessagingCenter.Subscribe<Services.SignalRClient, JObject>(this, "deletedMsg", (sender, msg) =>
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ViewModel.MessageDeleted(msg);
                        });
                    });

                    // Reloads the whole thread on resume whatever isFirstLoad says, then scrolls
                    // to the end.
                    MessagingCenter.Subscribe<App>(this, "onResume", async o =>
                    {
                        await ViewModel.LoadMessagesAsync(currentThread.Phone);

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            int index = msgList.DataSource.DisplayItems.Count;
                            msgList.LayoutManager.ScrollToRowIndex(index, true);
                        });
                    });
                }
            }
            catch (Exception e)
            {
                // Errors are only reported to App Center. No alert is shown, and the page keeps
                // whatever had loaded before the failure.
                Crashes.TrackError(e); ;
            }
        }


        protected override void OnDisappearing()
        {
            //At this point, the user has left the screen therefore there is no point
            //to try to listen for events for this thread

            if (shouldUnsubscribe)
            {
                MessagingCenter.Unsubscribe<Services.SignalRClient, JObject>(this, "receivedMsg");
                MessagingCenter.Unsubscribe<Services.SignalRClient, JObject>(this, "sentMsg");
                MessagingCenter.Unsubscribe<Services.SignalRClient, JObject>(this, "progressedMsg");
                MessagingCenter.Unsubscribe<Services.SignalRClient, JObject>(this, "deletedMsg");
                MessagingCenter.Unsubscribe<App>(this, "onResume");
                // Cleared so that the next OnAppearing registers the handlers again.
                isSubscribed = false;
            }
     
            base.OnDisappearing();
        }

        private async void MsgList_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            // The as cast gives null if the tapped item is not a Message, and that null is passed
            // on as it is.
            Message msg = e.ItemData as Message;
            await ViewModel.MarkAsReadAsync(msg);
        }

        private async void CmdAttach_Pressed(object sender, EventArgs e)
        {
            try
            {
                List<string> selectionListOptions = new List<string>();
                selectionListOptions.Add("Attach Media");
                selectionListOptions.Add("Predefined Message");
                var action = await DisplayActionSheet("Choose Action:", "Cancel", null, selectionListOptions.ToArray());

                // action is the text of the tapped option, "Cancel", or null if the sheet is
                // dismissed. The default branch covers the last two.
                switch (action)
                {
                    case "Attach Media":
                        string filepath = await FileBridge.PromptAttachment(this);
                        // Returns quietly when no file was picked (blank path) or when AttachFile
                        // succeeds. The alert shows only when a path exists but AttachFile returns
                        // false.
                        if (string.IsNullOrWhiteSpace(filepath) || await ViewModel.AttachFile(filepath))
                            return;

                        await DisplayAlert("Error", "An error occurred trying to attach the file", "Okay");
                        break;
                    case "Predefined Message":
                        // The popup is shown before the predefined messages finish loading.
                        popupLayout.Show(true);
                        await ViewModel.LoadPDMessages();
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Attach Error", ex.Message, "Okay");
            }
        }

        private async void Attaching_Tapped(object sender, EventArgs e)
        {
            try
            {
                // "View" passes the same sender to Image_Tapped, so the tapped view must be a
                // CachedImage whose first gesture recognizer is a TapGestureRecognizer. Otherwise
                // the cast there fails and shows its error alert.
                var result = await DisplayActionSheet("Attachment", "Cancel", null, "View", "Remove");
                if (result == "Cancel")
                    return;
                else if (result == "View")
                    Image_Tapped(sender, e);
                else if (result == "Remove")
                    ViewModel.RemoveAttach();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        private async void CmdSend_Pressed(object sender, EventArgs e)
        {
            try
            {
                // The input and the attachment are cleared only when sending returns true. On
                // false nothing changes, so the user can retry with the same content.
                if (await ViewModel.SendMessageAsync(currentThread.Phone, txtMsg.Text, ViewModel.AttachSource))
                {
                    txtMsg.Text = "";
                    ViewModel.RemoveAttach();

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        int index = msgList.DataSource.DisplayItems.Count;
                        // Unlike the event handlers, this scroll passes no animation flag.
                        msgList.LayoutManager.ScrollToRowIndex(index);
                    });
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Error Sending", ex.Message, "Okay");
            }
        }

        private async void Image_Tapped(object sender, EventArgs e)
        {
            try
            {
                // The URI comes from the CommandParameter of the image's first gesture recognizer.
                // A sender of another type throws on the cast, which is caught below. Only the
                // path part of the URI, without scheme, host or query, is passed to the signer.
                Uri uri = new Uri(((TapGestureRecognizer)((FFImageLoading.Forms.CachedImage)sender).GestureRecognizers[0]).CommandParameter.ToString());
                // The signed address returned by FileSignerAsync opens in the system-preferred
                // browser with its title hidden.
                await Browser.OpenAsync(await DataBridge.Current.FileSignerAsync(uri.LocalPath), new BrowserLaunchOptions { LaunchMode = BrowserLaunchMode.SystemPreferred, TitleMode = BrowserTitleMode.Hide });
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Attachment Display Error", ex.Message, "Okay");
            }
        }

        private async void EditContact_Clicked(object sender, EventArgs e)
        {
            // Keeps the SignalR subscriptions alive while EditContact covers this page. The
            // editedContact subscription made here is removed at the start of the next
            // OnAppearing.
            shouldUnsubscribe = false;
            MessagingCenter.Subscribe<EditContact, string>(this, "editedContact", (sndr, contactName) =>
            {
                currentThread.Name = contactName;             //So we can update this page with the new contact name
            });
            await Navigation.PushAsync(new EditContact(currentThread.Phone));
        }

        //Send PD Message when the user taps on a PD Message
        private async void PDList_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            try
            {
                // A tapped item that is not a PDMsg gives null, which makes pdmsg.ID throw. That
                // is caught and shown in the alert.
                PDMsg pdmsg = e.ItemData as PDMsg;
                //Hide the popup layout
                popupLayout.Dismiss();
                //Apply the predefined message to the user's phone
                var text = await ViewModel.ApplyPDMessage(pdmsg.ID, currentThread.Phone);

                //Paste the message to the edittext
                if (!string.IsNullOrWhiteSpace(text))
                    txtMsg.Text = text;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Predefined Message Error", ex.Message, "Okay");
            }
        }

        /// <summary>
        /// Scrolls without animation to the last item when the input gets focus. It uses the
        /// DisplayItems count to index MsgCollection, so both must hold the same number of items.
        /// With an empty list it does nothing.
        /// </summary>
        private void txtMsg_Focused(object sender, FocusEventArgs e)
        {
            int ItemsCount = msgList.DataSource.DisplayItems.Count;
            if (ItemsCount > 0)
                msgList.ScrollTo(ViewModel.MsgCollection[ItemsCount - 1], Syncfusion.ListView.XForms.ScrollToPosition.End, false);
        }
    }
}
