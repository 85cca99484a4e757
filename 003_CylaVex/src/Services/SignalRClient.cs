using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CylaVex.Helpers;
using Microsoft.AppCenter.Crashes;
using Microsoft.AspNet.SignalR.Client;
using Microsoft.AspNet.SignalR.Client.Transports;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace CylaVex.Services
{
    /// <summary>
    /// The user's live connection to the message hub. Each server event is forwarded unchanged
    /// as MessagingCenter.Send&lt;SignalRClient, JObject&gt;(this, eventName, message).
    /// </summary>
    public class SignalRClient
    {
        private readonly HubConnection connection;

        public SignalRClient(string username, string clientCode)
        {
            // HubConnection appends "/signalr" to the base address
            connection = new HubConnection(string.IsNullOrWhiteSpace(DataBridge.ApiUrl) ? "https://api.textservice.example" : DataBridge.ApiUrl,
                new Dictionary<string, string> { { "username", username }, { "clientCode", clientCode } });
            IHubProxy proxy = connection.CreateHubProxy("MessageHub");
            foreach (string eventName in new[] { "receivedMsg", "sentMsg", "readMsg", "progressedMsg", "deletedMsg" })
            {
                proxy.On<JObject>(eventName, msg => MessagingCenter.Send<SignalRClient, JObject>(this, eventName, msg));
            }
        }

        public bool IsConnectedOrConnecting => connection.State != ConnectionState.Disconnected;

        /// <summary>
        /// Connects unless already connected or connecting. A failure is reported and swallowed;
        /// the callers' reconnect timer tries again.
        /// </summary>
        public async Task Start()
        {
            try
            {
                if (connection.State == ConnectionState.Disconnected)
                    await connection.Start(new LongPollingTransport());
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }

        public void Stop()
        {
            try
            {
                connection.Stop();
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex);
            }
        }
    }
}
