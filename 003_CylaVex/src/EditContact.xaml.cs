/*
 * Lets the user view and edit one contact, identified by a phone number. Each time the page
 * appears it reloads the contact through the ViewModel. Saving writes the changes, reloads the
 * contact and broadcasts the new display name over MessagingCenter. A photo handler captures or
 * picks an image and passes its path to the ViewModel. Both handlers report exceptions to App
 * Center Crashes and show an alert.
 */
using CylaVex.Helpers;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditContact : ContentPage
    {
        /// <summary>
        /// Static, so constructing another EditContact overwrites the phone that every existing
        /// instance reloads from.
        /// </summary>
        public static string _selectedPhone;

        public EditContact(string selectedPhone)
        {
            InitializeComponent();
            _selectedPhone = selectedPhone;
            lblPhone.Text = DataBridge.PhoneFormatter(selectedPhone);
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the contact is refreshed from the stored phone each
            // time, not only once.
            await ViewModel.LoadContactAsync(_selectedPhone);
        }

        private async void CmdSave_Tapped(object sender, EventArgs e)
        {
            try
            {
                JObject results = await ViewModel.SaveContactAsync();
                if (results != null && (bool)results["success"])
                {
                    // Reloading first means the broadcast name comes from the freshly loaded
                    // Source. For example, FName "Ana" with an empty LName becomes "Ana" after
                    // Trim.
                    await ViewModel.LoadContactAsync(_selectedPhone);
                    var contactName = $"{ViewModel.Source.FName} {ViewModel.Source.LName}".Trim();
                    MessagingCenter.Send<EditContact, string>(this, "editedContact", contactName);
                    await DisplayAlert("Contact Updated", "Contact updated successfully", "Okay");
                }
                else
                {
                    await DisplayAlert("Error Saving Contact", (string)results["error"], "Okay");
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Contact Save Error", ex.Message, "Okay");
            }
        }

        private async void ChangeProfilePic_Tapped(System.Object sender, System.EventArgs e)
        {
            try
            {
                var hasCamPermission = await FileBridge.PermissionChecks();
                // On iOS without permission this opens the settings screen but does not return.
                // The list stays empty, the throw below runs, and the catch shows an alert.
                if (!hasCamPermission && Device.RuntimePlatform == "iOS")
                {
                    await DisplayAlert("Permission Denied", "Unable to take photos or videos. Please verify app permissions.", "OK");
                    AppInfo.ShowSettingsUI();
                }

                var actionList = new List<string>();

                if (hasCamPermission)
                {
                    // "Pick Photo" needs only permission; "Take Photo" also needs a device that
                    // can capture.
                    if (MediaPicker.IsCaptureSupported)
                    {
                        actionList.Add("Take Photo");
                    }
                    actionList.Add("Pick Photo");
                }

                if (actionList.Count == 0)
                {
                    throw new Exception("Permission denied to take or pick photo");
                }

                // Cancel, a dismissed sheet or any unlisted choice reaches the final else and
                // returns with nothing changed.
                string action = await DisplayActionSheet("Change Contact Image:", "Cancel", null, actionList.ToArray());

                string imagePath = null;

                if (action == "Take Photo")
                {
                    var result = await MediaPicker.CapturePhotoAsync(new MediaPickerOptions { Title = "contactPic" });
                    if (result == null) return;
                    imagePath = result.FullPath;
                }
                else if (action == "Pick Photo")
                {
                    var result = await MediaPicker.PickPhotoAsync();
                    if (result == null) return;
                    imagePath = result.FullPath;
                }
                else
                {
                    return;
                }
                // A false result gets a generic alert, while an exception goes to the catch block
                // instead.
                if (!await ViewModel.AttachFile(imagePath))
                {
                    await DisplayAlert("Error", "An error occurred trying to upload your image", "Okay");
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Contact Image Error", ex.Message, "Okay");
            }
        }
    }
}
