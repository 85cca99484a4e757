/*
 * Tags App Center telemetry with the stored username, switches on Airship push notifications tied
 * to that username, then builds the XAML flyout page; on iOS, swiping to open the flyout is
 * disabled each time the page appears.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;

using Xamarin.Essentials;
using ElnoNix.NETStandard;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Home : FlyoutPage
    {
        public Home()
        {
            Microsoft.AppCenter.AppCenter.SetUserId(Preferences.Get("Username", ""));

            //Initialize push notifications 
            try //Occasionally this will fail
            {
                // The named user is set only when notifications were off, so a later username is
                // not linked here.
                if (Airship.Instance.UserNotificationsEnabled == false)
                {
                    Airship.Instance.UserNotificationsEnabled = true;
                    Airship.Instance.NamedUser = Preferences.Get("Username", "");
                }
            }
            catch (Exception)
            {
            }

            // Any Airship exception is swallowed above, so the page still loads.
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            if (Device.RuntimePlatform == "iOS")
            {
                this.IsGestureEnabled = false;
            }
        }
    }
}
