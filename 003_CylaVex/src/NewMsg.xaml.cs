/*
 * Runs a page for writing a message to one contact. Typing in the search box reloads contacts
 * through ViewModel. The attach button offers either a file attachment or a predefined message
 * shown in a popup. Send passes the selected recipient, the text and ViewModel.AttachSource to
 * ViewModel.SendMessageAsync. Attaching sets the attachment, and Remove or a successful send
 * clears it. Every handler is async void, so it catches its own exceptions and reports them to App
 * Center Crashes, and most also show an alert.
 */
using CylaVex.ViewModels;
using System;
using System.Collections.Generic;
using System.IO;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewMsg : ContentPage
    {
        public NewMsg()
        {
            InitializeComponent();
            // This runs after InitializeComponent because txtMsg is created there; it turns on
            // sentence capitalization, spellcheck and suggestions.
            txtMsg.Keyboard = Keyboard.Create(KeyboardFlags.CapitalizeSentence | KeyboardFlags.Spellcheck | KeyboardFlags.Suggestions);
        }

        private async void ContactSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            try
            {
                // A null new text becomes an empty string, so the contact load always gets a
                // non-null filter.
                await ViewModel.LoadContactsAsync(e.NewTextValue ?? "");
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        private async void CmdAttach_Pressed(object sender, EventArgs e)
        {
            try
            {
                List<string> actions = new List<string>();
                actions.Add("Attach Media");
                actions.Add("Predefined Message");
                // The result is compared with the literal option texts below, so renaming an
                // option needs the matching comparison changed too; Cancel or dismissing the sheet
                // matches neither branch and does nothing.
                string selectedAction = await DisplayActionSheet("Choose Action:", "Cancel", null, actions.ToArray());
                if (selectedAction == "Attach Media")
                {
                    string filename = await Helpers.FileBridge.PromptAttachment(this);
                    // An empty or whitespace name means no file was picked, so nothing is attached
                    // and no alert is shown.
                    if (!string.IsNullOrWhiteSpace(filename))
                    {
                        if (!await ViewModel.AttachFile(filename))
                            await DisplayAlert("Error", "An error occurred trying to attach the file", "Okay");
                    }
                }
                else if (selectedAction == "Predefined Message")
                {
                    // The popup opens before the messages load, so it can appear briefly with an
                    // empty list.
                    popupLayout.Show(true);
                    await ViewModel.LoadPDMessages();
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                await DisplayAlert("Attach Error", ex.Message, "Okay");
            }
        }

        private async void Attaching_Tapped(object sender, EventArgs e)
        {
            try
            {
                string action = await DisplayActionSheet("Attachment", "Cancel", null, "View", "Remove");
                if (action == "Cancel")
                    return;
                else
                {
                    if (action == "View")
                        Image_Tapped(sender, e);
                    if (action == "Remove")
                        ViewModel.RemoveAttach();
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
            }
        }

        private async void cmdSend_Pressed(object sender, EventArgs e)
        {
            try
            {
                List<Models.Contact> contacts = new List<Models.Contact>();
                // Only the single SelectedItem goes into the list. With no selection the user gets
                // an alert and nothing is sent.
                Models.Contact contact = recipientList.SelectedItem as Models.Contact;
                if (contact != null)
                    contacts.Add(contact);
                else
                {
                    await DisplayAlert("Sending Error", "Please select a recipient", "Okay");
                    return;
                }

                bool sent = await ViewModel.SendMessageAsync(contacts, txtMsg.Text, ViewModel.AttachSource);
                // On a false result the text, attachment and page all stay as they are, so the
                // user can try again.
                if (sent)
                {
                    txtMsg.Text = "";
                    ViewModel.RemoveAttach();
                    await Navigation.PopAsync();
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                await DisplayAlert("Sending Error", ex.Message, "Okay");
            }
        }

        private async void Image_Tapped(object sender, EventArgs e)
        {
            try
            {
                // The CommandParameter text must parse as an absolute URI. Only its path part,
                // without scheme, host or query, goes to FileSignerAsync, and the address that
                // call returns is opened in the browser.
                string srcAuth = ((TapGestureRecognizer)((FFImageLoading.Forms.CachedImage)sender).GestureRecognizers[0]).CommandParameter.ToString();
                Uri source = new Uri(srcAuth);
                string directSource = await Helpers.DataBridge.Current.FileSignerAsync(source.LocalPath);
                await Browser.OpenAsync(directSource);
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                await DisplayAlert("Attachment Display Error", ex.Message, "Okay");
            }
        }

        private async void PDList_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            try
            {
                Models.PDMsg msg = e.ItemData as Models.PDMsg;
                popupLayout.Dismiss();
                // Phone stays null when no recipient is selected, and ApplyPDMessage receives that
                // null.
                string phone = null;
                if (recipientList.SelectedItems.Count > 0)
                {
                    Models.Contact contact = recipientList.SelectedItem as Models.Contact;
                    if (contact != null)
                        phone = contact.Phone;
                }

                string Body = await ViewModel.ApplyPDMessage(msg.ID, phone);
                // An empty or whitespace result leaves the current text alone; otherwise it
                // replaces the whole message text.
                if (!string.IsNullOrWhiteSpace(Body))
                {
                    txtMsg.Text = Body;
                }
            }
            catch (Exception ex)
            {
                Microsoft.AppCenter.Crashes.Crashes.TrackError(ex);
                await DisplayAlert("Predefined Message Error", ex.Message, "Okay");
            }
        }
    }
}
