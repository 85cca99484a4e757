/*
 * Sets up the Xamarin.Forms application: it registers a license, applies a light or dark resource
 * dictionary that follows the OS theme, and shows a loading page until OnStart picks Login or
 * Home. OnStart first settles tracking permission, which is requested on iOS and treated as
 * granted elsewhere, then checks the stored session with the server. If the session is valid, it
 * starts a SignalR client and a ten-second timer that restarts the client when it is disconnected.
 * OnSleep stops and clears the client and OnResume builds a new one, so SignalRObj is shared
 * static state that these lifecycle methods replace in turn.
 */
using CylaVex.Services;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using CylaVex.Helpers;
using System.Threading.Tasks;
using Xamarin.Essentials;
using CylaVex.Interfaces;
using System.Net;
using Newtonsoft.Json.Linq;
using ElnoNix.NETStandard;
using Syncfusion.Licensing;
using CylaVex.Styling;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class App : Application
    {

        public static OSAppTheme CurrentTheme { get; set; }
        public static SignalRClient SignalRObj { get; set; }
        /// <summary>
        /// Becomes true only inside the pushReceived handler, so OnStart keeps subscribing until a
        /// push has arrived with notifications enabled.
        /// </summary>
        public static bool isSubbedToPush { get; set; }
     

        public App()
        {
            Airship.Instance.OnDeepLinkReceived += (s, a) =>
            {
                OnDeepLinkReceived(a.DeepLink);
            };

           
            SyncfusionLicenseProvider.RegisterLicense("YOUR_SYNCFUSION_LICENSE_KEY");
            InitializeComponent();
           
            // Assigning Current.Resources replaces the whole dictionary, including anything
            // InitializeComponent loaded.
            SetTheme(Current.RequestedTheme);

            Xamarin.Forms.Application.Current.RequestedThemeChanged += (s, a) =>
            {
                SetTheme(a.RequestedTheme);
            };


            // Image downloads reuse the DataBridge HttpClient instead of creating their own.
            FFImageLoading.ImageService.Instance.Config.HttpClient = DataBridge.Current._client;


            // Placeholder page until OnStart has checked the stored session.
            MainPage = new LoadingPage();
        }

        
        protected override async void OnStart()
        {
            base.OnStart();


            try
            {

                if (DeviceInfo.Platform == DevicePlatform.iOS)
                {

                    var trackingService = DependencyService.Get<IAppTrackingTransparencyService>();

                    if (await trackingService.CheckStatusAsync() != PermissionStatus.Granted)
                    {
                        // The callback passes the user's answer to HandleTracking, which starts
                        // App Center only on Granted.
                        await trackingService.RequestAsync(s =>
                        {

                            HandleTracking(s);
                        });
                    }
                }
                else
                {

                    HandleTracking(PermissionStatus.Granted);
                }

                // A missing session or username goes straight to login without a server call.
                if (string.IsNullOrWhiteSpace(Preferences.Get("SessionID", ""))
                    || string.IsNullOrWhiteSpace(Preferences.Get("Username", "")))
                {

                    MainPage = new Login();
                    return;
                }

                // VerifyCredentialsAsync returns false on any exception, so a network failure also
                // lands on Login.
                if (!(await VerifyCredentialsAsync(Preferences.Get("SessionID", ""))))
                {
                    MainPage = new Login();
                    return;
                }

                MainPage = new Home();

                SignalRObj = new SignalRClient(Preferences.Get("Username", ""), Preferences.Get("ClientCode", ""));
                // ContinueWith runs whether Start succeeded or faulted, so the reconnect timer is
                // scheduled either way.
                await SignalRObj.Start().ContinueWith(task =>
                {

                    Device.StartTimer(TimeSpan.FromSeconds(10), () =>
                    {

                        // Null check is needed because OnSleep sets SignalRObj to null while the
                        // timer keeps firing.
                        if (SignalRObj != null && !SignalRObj.IsConnectedOrConnecting)
                        {
                            // Fire-and-forget restart; its result is not observed.
                            SignalRObj.Start().ConfigureAwait(false);

                        }
                        return true; // runs again, or false to stop 

                    });
                });


                if (!isSubbedToPush)
                {

                    // When a push arrives and notifications are enabled, Home is rebuilt and the
                    // flag is set.
                    MessagingCenter.Subscribe<string, string>("App", "pushReceived", (sender, conv) =>
                    {
                        if (Airship.Instance.UserNotificationsEnabled)
                        {

                            MainPage = new Home();
                            isSubbedToPush = true;
                        }

                    });
                    
                }



            } catch(Exception e)
            {
                Crashes.TrackError(e);
                // Any startup failure is reported and falls back to the login page.
                MainPage = new Login();
            }
        }

        protected override void OnSleep()
        {

            try
            {
                if (SignalRObj != null)
                {
                    SignalRObj.Stop();
                    // Nulling here makes the reconnect timer skip reconnection while the app
                    // sleeps.
                    SignalRObj = null;

                }
            } catch (Exception e)
            {
                Crashes.TrackError(e);
            }

        }

        protected override async void OnResume()
        {
            base.OnResume();

            SetTheme(Current.RequestedTheme);

            

            try
            {


            
                SignalRObj = new SignalRClient(Preferences.Get("Username", ""), Preferences.Get("ClientCode", ""));
                await SignalRObj.Start();
                // The "onResume" message is sent only after the new client's Start completes
                // without throwing.
                MessagingCenter.Send<App>(this, "onResume");
            } catch(Exception e)
            {

                Crashes.TrackError(e);
            }


        }


        public async Task<bool> VerifyCredentialsAsync(string sessionID)
        {
            try
            {
                

                JObject json = await DataBridge.Current.VerifyLoginAsync(sessionID, true);

                // A missing "success" field makes the cast throw, which the catch turns into
                // false.
                if (json != null && (bool)json["success"])
                {
                    // Copies the session ID into the user object so that Login.SetUpUser receives
                    // it with the rest of the user data.
                    json["user"]["sessionID"] = sessionID;

                    Login.SetUpUser(json["user"]);
                    return true;
                }
                return false;

            } catch(Exception e)
            {

                Crashes.TrackError(e);
                return false;
            }
        }



        private void SetTheme(OSAppTheme theme)
        {
            try
            {

                // Any value other than Light, including Unspecified, selects the dark theme.
                if (theme == OSAppTheme.Light)
                {
                    CurrentTheme = OSAppTheme.Light;
                    Current.Resources = new LightTheme();
                }
                else
                {
                    CurrentTheme = OSAppTheme.Dark;
                    Current.Resources = new DarkTheme();
                }

            } catch(Exception)
            {
                // If building a theme dictionary throws, the light theme is used as a fallback.
                CurrentTheme = OSAppTheme.Light;
                Current.Resources = new LightTheme();
            }

        }

        public static void OnDeepLinkReceived(string deepLink)
        {

            // The link is URL-decoded first, so "%2F" becomes "/" before PushClient sees it.
            PushClient.HandleNotificationOpened(WebUtility.UrlDecode(deepLink));
        }
  
        private void HandleTracking(PermissionStatus status)
        {

           if(status == PermissionStatus.Granted)
           {
                AppCenter.Start("android=YOUR_ANDROID_APP_SECRET;" +
                       "ios=YOUR_IOS_APP_SECRET",
                       typeof(Analytics), typeof(Crashes));
            }
        }
    }
}
