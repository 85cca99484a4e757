/*
 * Shows the signed-in user's name, phone, email and picture from Preferences on a menu page, and
 * offers logout, new-message and profile actions. While the page is visible it listens for
 * "profileUpdated" messages from UsrProfileViewModel and re-reads the same Preferences keys.
 * Logout tears down the session state and replaces the whole app root with Login. The other two
 * taps close the flyout and push a page onto the detail navigation stack.
 */
using Microsoft.AppCenter.Crashes;
using System;
using System.Collections.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomeMenu : ContentPage
    {
        public ObservableCollection<string> Items { get; set; }
        public HomeMenu()
        {
            InitializeComponent();
            
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            try
            {
                // Falls back to "defaultProfile.png" when no key is stored; the blank check skips
                // a stored empty value.
                var uri = Preferences.Get("ProfilePic", "defaultProfile.png");
                if (!string.IsNullOrWhiteSpace(uri))
                {
                    imgProfilePic.Source = uri;
                }
                lblPhone.Text = Helpers.DataBridge.PhoneFormatter(Preferences.Get("Phone", ""));
                // Trim turns FName "Ann" with an empty LName ("Ann ") into "Ann"; both empty gives
                // "", which falls through to "User".
                lblName.Text = (Preferences.Get("FName", "") + " " + Preferences.Get("LName", "")).Trim();
                if (string.IsNullOrWhiteSpace(lblName.Text))
                {
                    lblName.Text = "User";
                }
                lblEmail.Text = Preferences.Get("Email", "Email Address Missing");
                // Registered on each appearance and removed in OnDisappearing, so the labels
                // refresh only while this page is shown.
                MessagingCenter.Subscribe<ViewModels.UsrProfileViewModel>(this, "profileUpdated", sender => {
                    lblName.Text = (Preferences.Get("FName", "") + " " + Preferences.Get("LName", "")).Trim();
                    if (string.IsNullOrWhiteSpace(lblName.Text))
                    {
                        lblName.Text = "User";
                    }
                    lblEmail.Text = Preferences.Get("Email", "Email Address Missing");
                    var uri2 = Preferences.Get("ProfilePic", "defaultProfile.png");
                    if (!string.IsNullOrWhiteSpace(uri2))
                    {
                        imgProfilePic.Source = uri2;
                    }
                });
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }
        protected override void OnDisappearing()
        {
            MessagingCenter.Unsubscribe<ViewModels.UsrProfileViewModel>(this, "profileUpdated");
            base.OnDisappearing();
        }

        private async void cmdLogout_Tapped(object sender, EventArgs e)
        {
            //do logout stuff and go back to login page
            try
            {
                // Stops the connection before clearing the reference; if any step throws, the rest
                // are skipped and the alert is shown.
                App.SignalRObj.Stop();
                App.SignalRObj = null;
                ElnoNix.NETStandard.Airship.Instance.NamedUser = "";
                ElnoNix.NETStandard.Airship.Instance.UserNotificationsEnabled = false;
                // Replacing MainPage discards the flyout and its navigation stack.
                Application.Current.MainPage = new Login();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
                await DisplayAlert("Logout Error", ex.Message, "Okay");
            }
        }

        private async void cmdNewMsg_Tapped(object sender, EventArgs e)
        {
            // Requires MainPage to be a FlyoutPage whose Detail is a NavigationPage; otherwise
            // these casts yield null.
            var mainPage = Application.Current.MainPage as FlyoutPage;
            // Hides the menu so the pushed page is visible.
            mainPage.IsPresented = false;
            var detailPage = mainPage.Detail as NavigationPage;
            await detailPage.Navigation.PushAsync(new NewMsg());
        }

        private async void cmdProfile_Tapped(object sender, EventArgs e)
        {
            var mainPage = Application.Current.MainPage as FlyoutPage;
            mainPage.IsPresented = false;
            var detailPage = mainPage.Detail as NavigationPage;
            await detailPage.Navigation.PushAsync(new UsrProfile());
        }
    }
}
