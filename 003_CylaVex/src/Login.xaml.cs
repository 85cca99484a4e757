/*
 * Signs a user in from a username and password form, stores the returned profile in device
 * Preferences, and switches the app to the Home page. LoginUser runs from either the login button
 * or the password field's Completed event. It passes the credentials to the view model and, on
 * success, calls SetUpUser before building the SignalR client, because that client is built from
 * the Username and ClientCode values in Preferences. After the client's first start, a repeating
 * ten-second timer restarts it whenever it is neither connected nor connecting.
 */
using FFImageLoading.Forms;
using CylaVex.Services;
using CylaVex.ViewModels;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ElnoNix.NETStandard;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.Xaml;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Login : ContentPage
    {
        public Login()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // Wipes every stored preference, including the session and profile keys written by
            // SetUpUser, then blanks the Airship named user and turns off user notifications, so
            // each sign-in starts from empty preferences.
            Preferences.Clear();
            Airship.Instance.NamedUser = "";
            Airship.Instance.UserNotificationsEnabled = false;

            base.OnAppearing();

            // Pressing return in the password field runs the same login path as the button.
            txtPassword.Completed += async (s, e) => await LoginUser();
        }

        private async void CmdLogin_Clicked(object sender, EventArgs e)
        {
            await LoginUser();
        }

        private async Task LoginUser()
        {
            try
            {
                var jResponse = await ViewModel.ProcessLogin(txtUsername.Text, txtPassword.Text);

                // Only a non-null response whose success flag is true counts as a login; otherwise
                // the else branch shows the server's error text in an alert.
                if (jResponse != null && (bool)jResponse["success"])
                {
                    SetUpUser(jResponse["user"]);

                    Application.Current.MainPage = new Home();

                    // Must follow SetUpUser: Preferences were cleared on appearing, so a response
                    // without a UserName leaves Username unset and Get returns its "" default
                    // here.
                    App.SignalRObj = new SignalRClient((string)Preferences.Get("Username", ""), (string)Preferences.Get("ClientCode", ""));
                    // ContinueWith runs once the first Start finishes, whether it succeeded or
                    // faulted, so the reconnect timer is set up either way.
                    await App.SignalRObj.Start().ContinueWith(task =>
                    {

                        Device.StartTimer(TimeSpan.FromSeconds(10), () =>
                        {
                            // This is run on each timer tick
                            if (App.SignalRObj != null)
                            {
                                if (!App.SignalRObj.IsConnectedOrConnecting)
                                {
                                    App.SignalRObj.Start().ConfigureAwait(false);
                                }
                            }

                            // Returning true keeps Device.StartTimer firing every 10 seconds.
                            return true; // or false to "kill" the timer
                        });
                    });
                    // The push subscription is added only while the flag is false; the flag
                    // becomes true only when a pushReceived message arrives with user
                    // notifications enabled.
                    if (!App.isSubbedToPush)
                    {
                        MessagingCenter.Subscribe<string, string>("App", "pushReceived",
                        (sender, conv) =>
                        {
                            if (Airship.Instance.UserNotificationsEnabled)
                            {
                                Application.Current.MainPage = new Home();
                                //Tell Main App that this device is subbed to push
                                App.isSubbedToPush = true;
                            }
                        });
                    }
                }
                else
                {
                    ViewModel.IsBusy = false;
                    var error = (string)jResponse["error"];
                    await DisplayAlert("Login Error", error, "Okay");
                }
            }
            catch (Exception e)
            {
                // Exceptions anywhere in the login are reported to App Center along with the typed
                // username; no alert is shown in this path.
                Crashes.TrackError(e, new Dictionary<string, string> { { "username", txtUsername.Text }, });
            }

        }

        public static void SetUpUser(JToken usrJSON)
        {
            // ClientCode and SessionID are written unconditionally; each later field is written
            // only when present and not blank, so absent fields keep whatever is already stored.
            Preferences.Set("ClientCode", (string)usrJSON["clientCode"]);
            Preferences.Set("SessionID", (string)usrJSON["sessionID"]);
            if (usrJSON["UserName"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["UserName"]))
            {
                Preferences.Set("Username", (string)usrJSON["UserName"]);
            }
            if (usrJSON["employeeID"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["employeeID"]))
            {
                Preferences.Set("EmployeeID", (string)usrJSON["employeeID"]);
            }
            if (usrJSON["Phone"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["Phone"]))
            {
                Preferences.Set("Phone", (string)usrJSON["Phone"]);
            }
            if (usrJSON["email"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["email"]))
            {
                Preferences.Set("Email", (string)usrJSON["email"]);
            }
            if (usrJSON["FName"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["FName"]))
            {
                Preferences.Set("FName", (string)usrJSON["FName"]);
            }
            if (usrJSON["LName"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["LName"]))
            {
                Preferences.Set("LName", (string)usrJSON["LName"]);
            }
            if (usrJSON["profilePic"] != null && !string.IsNullOrWhiteSpace((string)usrJSON["profilePic"]))
            {
                Preferences.Set("ProfilePic", (string)usrJSON["profilePic"]);
            }
            else
            {
                // A missing or blank profilePic falls back to the default image name.
                Preferences.Set("ProfilePic", "defaultProfile.png");
            }
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back press, so the user cannot navigate back
            // from the login page.
            return true;
        }

    }
}
