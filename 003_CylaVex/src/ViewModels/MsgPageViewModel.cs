using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Helpers;
using CylaVex.Models;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace CylaVex.ViewModels
{
    /// <summary>
    /// ViewModel of one conversation thread. Attachments, predefined messages and sending are
    /// NewMsgViewModel's; this adds the thread's messages.
    /// </summary>
    class MsgPageViewModel : NewMsgViewModel
    {
        /// <summary>
        /// The thread's messages, oldest first
        /// </summary>
        public SmartCollection<Message> MsgCollection { get; } = new SmartCollection<Message>();

        /// <summary>
        /// Phone of the thread's contact
        /// </summary>
        public string Phone { get; private set; }

        public async Task LoadMessagesAsync(string phone)
        {
            IsBusy = true;
            Phone = phone;
            try
            {
                IReadOnlyList<Message> msgs = await DataBridge.Current.GetMessagesAsync(phone);
                // A failed load keeps the messages already shown
                if (msgs != null)
                    MsgCollection.Reset(msgs);
            }
            catch (Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string> { { "thread", phone } });
            }
            IsBusy = false;
        }

        public async Task MarkAsReadAsync(Message msg)
        {
            try
            {
                if (msg != null && msg.IsUnread && await DataBridge.Current.ReadMessageAsync(msg.ID))
                    msg.IsUnread = false;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
        }

        /// <summary>
        /// Sends to this thread's phone through the same checks and request as a new message.
        /// The message itself arrives through the live "sentMsg" event.
        /// </summary>
        public Task<bool> SendMessageAsync(string phone, string body, string attachment)
        {
            return SendMessageAsync(new List<Contact> { new Contact { Phone = phone } }, body, attachment);
        }

        /// <summary>
        /// A live message event: the message is read again from the server, since events can arrive
        /// out of order; one not shown yet is added in date order, one already shown takes the new
        /// delivery status, date and read state.
        /// </summary>
        public async Task MessageReceived(JObject msgJSON)
        {
            Message msg = await DataBridge.Current.GetMessageAsync((int)msgJSON["msgID"]);
            if (msg == null)
                return;
            // Events can arrive off the UI thread; the bound collection changes on it
            await Device.InvokeOnMainThreadAsync(() =>
            {
                Message shown = MsgCollection.FirstOrDefault(m => m.ID == msg.ID);
                if (shown == null)
                {
                    MsgCollection.Insert(MsgCollection.TakeWhile(m => m.DateCreated <= msg.DateCreated).Count(), msg);
                    return;
                }
                shown.DeliveryText = msg.DeliveryText;
                shown.MsgDate = msg.MsgDate;
                shown.IsUnread = msg.IsUnread;
            });
        }

        public void MessageDeleted(JObject msgJSON)
        {
            try
            {
                Message shown = MsgCollection.FirstOrDefault(m => m.ID == (int)msgJSON["msgID"]);
                if (shown != null)
                    MsgCollection.Remove(shown);
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
        }
    }
}
