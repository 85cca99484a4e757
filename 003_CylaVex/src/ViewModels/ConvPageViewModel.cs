using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using CylaVex.Helpers;
using CylaVex.Models;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json.Linq;
using Xamarin.Essentials;

namespace CylaVex.ViewModels
{
    /// <summary>
    /// ViewModel of the conversation list
    /// </summary>
    class ConvPageViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>
        /// Conversations, newest message first
        /// </summary>
        public SmartCollection<Conversation> ConvCollection { get; } = new SmartCollection<Conversation>();

        bool isBusy;
        public bool IsBusy
        {
            set
            {
                if (isBusy != value)
                {
                    isBusy = value;
                    OnPropertyChanged(nameof(IsBusy));
                }
            }
            get => isBusy;
        }

        /// <summary>
        /// Loads the conversations matching the search text. A pull to refresh shows its own
        /// indicator, so only the other loads show the busy indicator.
        /// </summary>
        public async Task LoadConversationsAsync(string searchQuery, bool isRefreshing)
        {
            IsBusy = !isRefreshing;
            try
            {
                // null means no conversation matched (or the request failed): the list empties
                IReadOnlyList<Conversation> convs = await DataBridge.Current.GetConversationsAsync(searchQuery);
                ConvCollection.Reset(convs);
            }
            catch (Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string> { { "searchQuery", searchQuery } });
            }
            IsBusy = false;
        }

        /// <summary>
        /// A message of some conversation was received, sent or read: its row is refreshed from the
        /// server (newest message, unread count, name) and moves to the top when it has a newer
        /// message. A conversation not listed yet is added at the top.
        /// </summary>
        public async Task MessageReceived(JObject msg)
        {
            try
            {
                // The conversation is named by the other party's phone
                string thread = (string)msg["sender"] == Preferences.Get("Phone", "") ? (string)msg["recipient"] : (string)msg["sender"];
                Conversation conv = await DataBridge.Current.GetConversationAsync(thread);
                if (conv == null)
                    return;

                Conversation row = ConvCollection.FirstOrDefault(c => c.Phone == conv.Phone);
                if (row == null)
                {
                    ConvCollection.Insert(0, conv);
                    return;
                }
                bool isNewer = conv.NewestMsg > row.NewestMsg;
                row.Name = conv.Name;
                row.NewestMsg = conv.NewestMsg;
                row.NewestMsgFormatted = conv.NewestMsgFormatted;
                row.UnreadCount = conv.UnreadCount;
                row.NeedsUnreadCount = conv.NeedsUnreadCount;
                if (isNewer)
                    ConvCollection.Move(ConvCollection.IndexOf(row), 0);
            }
            catch (Exception e)
            {
                Crashes.TrackError(e);
            }
        }
    }
}
