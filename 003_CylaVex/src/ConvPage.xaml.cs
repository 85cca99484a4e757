/*
 * Shows the user's conversation list, loads it through the ViewModel, keeps it current from
 * SignalR messages while the page is visible, and opens message pages. The first appearance loads
 * the list once. Each appearance then subscribes to three message channels and an app-resume
 * channel unless those subscriptions are still active. OnDisappearing removes them unless the page
 * is being covered by a child page that this page pushed itself. The three flags carry that state
 * from one appear/disappear cycle to the next.
 */
using FFImageLoading.Forms;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using Syncfusion.ListView.XForms;
using System;
using CylaVex.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaVex.Models;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConvPage : ContentPage
    {
        private bool isFirstLoad = true;
        private bool isSubscribed;
        /// <summary>
        /// The tap and new-message handlers clear this before pushing, so subscriptions survive
        /// while those pages are on top; OnAppearing sets it back to true.
        /// </summary>
        private bool shouldUnsubscribe = true;

        public ConvPage()
        {
            InitializeComponent();
            convPullToRefresh.Refreshing += PullToRefresh_Refreshing;
        }

        protected override async void OnAppearing()
        {
            base.OnAppearing();

            shouldUnsubscribe = true;
            try
            {
                if (isFirstLoad)
                {
                    await ViewModel.LoadConversationsAsync("", false);
                    isFirstLoad = false;
                }

                // Subscriptions kept alive for a child page are still registered on return, so
                // this check stops them being added a second time.
                if (!isSubscribed)
                {
                    shouldUnsubscribe = true;
                    isSubscribed = true;

                    MessagingCenter.Subscribe<SignalRClient, JObject>(this, "receivedMsg", (sender, msg) =>
                    {
                        // The ViewModel update is marshalled onto the main thread because
                        // MessagingCenter calls handlers on the sender's thread.
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await ViewModel.MessageReceived(msg);
                        });
                    });
                    // Sent and read notifications go to the same MessageReceived handler as
                    // received ones.
                    MessagingCenter.Subscribe<SignalRClient, JObject>(this, "sentMsg", (sender, msg) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await ViewModel.MessageReceived(msg);
                        });
                    });
                    MessagingCenter.Subscribe<SignalRClient, JObject>(this, "readMsg", (sender, msg) =>
                    {
                        Device.BeginInvokeOnMainThread(async () =>
                        {
                            await ViewModel.MessageReceived(msg);
                        });
                    });

                    MessagingCenter.Subscribe<App>(this, "onResume", async (o) =>
                    {
                        await ViewModel.LoadConversationsAsync("", false);
                    });
                }

                // shouldUnsubscribe stays true on this path, so the subscriptions are removed when
                // this push covers the page.
                if(PushClient.pushConv != null)
                {
                    await Navigation.PushAsync(new MsgPage(PushClient.pushConv));
                }
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
        }

        protected override void OnDisappearing()
        {
            if (shouldUnsubscribe)
            {
                MessagingCenter.Unsubscribe<SignalRClient, JObject>(this, "receivedMsg");
                MessagingCenter.Unsubscribe<SignalRClient, JObject>(this, "sentMsg");
                MessagingCenter.Unsubscribe<SignalRClient, JObject>(this, "readMsg");
                MessagingCenter.Unsubscribe<App>(this, "onResume");

                isSubscribed = false;
            }
            base.OnDisappearing();
        }

        private async void ConvList_ItemTapped(object sender, Syncfusion.ListView.XForms.ItemTappedEventArgs e)
        {
            shouldUnsubscribe = false;

            // ItemData that is not a Conversation yields null here.
            Conversation conv = e.ItemData as Conversation;
            await Navigation.PushAsync(new MsgPage(conv));
        }

        private async void PullToRefresh_Refreshing(object sender, EventArgs args)
        {
            convPullToRefresh.IsRefreshing = true;
            try
            {
                await ViewModel.LoadConversationsAsync("", true);
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
            // This reset sits after the try/catch so the refresh indicator stops even when loading
            // throws.
            convPullToRefresh.IsRefreshing = false;
        }

        private async void NewMsg_Clicked(object sender, EventArgs e)
        {
            shouldUnsubscribe = false;
            await Navigation.PushAsync(new NewMsg());
        }
        
        /// <summary>
        /// Every text change reloads the list, passing the entry's current text where other calls
        /// pass an empty string.
        /// </summary>
        private async void ConvSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            Entry entry = (Entry)sender;
            await ViewModel.LoadConversationsAsync(entry.Text, false);
        }

        protected override bool OnBackButtonPressed()
        {
            // Returning true consumes the hardware back button, so it never pops this page.
            return true;
        }
    }
}
