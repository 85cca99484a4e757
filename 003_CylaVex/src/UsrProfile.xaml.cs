/*
 * Backs the profile page. Each time the page appears it reloads the profile through ViewModel; the
 * save tap shows the server's success flag or its error text; and the picture tap uploads a chosen
 * file. Any exception is reported to Crashes and shown in an alert instead of ending the async
 * void handler.
 */
using CylaVex.Helpers;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class UsrProfile : ContentPage
    {
        public UsrProfile()
        {
            InitializeComponent();
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();
            await ViewModel.LoadProfileAsync();
        }

        private async void CmdSave_Tapped(object sender, EventArgs e)
        {
            try
            {
                JObject results = await ViewModel.SaveProfileAsync();
                // A null answer or a missing success field throws here, and the catch below turns
                // that into an alert.
                if ((bool)results["success"])
                    await DisplayAlert("Profile Updated", "Profile updated successfully", "Okay");
                else
                    await DisplayAlert("Error Saving Profile", (string)results["error"], "Okay");
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Profile Save Error", ex.Message, "Okay");
            }
        }

        private async void ChangeProfilePic_Tapped(object sender, EventArgs e)
        {
            try
            {
                // A cancelled prompt gives null, which AttachFile accepts without uploading.
                if (!await ViewModel.AttachFile(await FileBridge.PromptAttachment(this)))
                    await DisplayAlert("Error", "An error occurred trying to upload your image", "Okay");
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Profile Image Error", ex.Message, "Okay");
            }
        }
    }
}
