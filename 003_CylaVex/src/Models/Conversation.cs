/*
 * Holds one row's display values. Name, NewestMsgFormatted, UnreadCount and NeedsUnreadCount
 * notify through Set, while the other properties are plain, so a bound view does not pick up later
 * changes to them.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CylaVex.Models
{
    /// <summary>
    /// One row of the conversation list. The values a live event changes (name, newest message,
    /// unread count) raise PropertyChanged so the bound row follows them.
    /// </summary>
    public class Conversation : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Setting an equal value raises nothing, so copying unchanged fields from a refreshed
        /// conversation leaves the row quiet. CallerMemberName fills name with the calling
        /// property's name.
        /// </summary>
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        string name;
        public string Name { get => name; set => Set(ref name, value); }
        public string NameLetter { get; set; }
        public bool NeedsLetterCircle { get; set; }
        public string ContactImage { get; set; }
        public bool NeedsContactImg { get; set; }
        public string Phone { get; set; }
        public string PhoneFormatted { get; set; }

        /// <summary>
        /// Raises no change event; ConvPageViewModel compares it with a refreshed copy to decide
        /// whether the row moves to the top.
        /// </summary>
        public DateTime NewestMsg { get; set; }
        string newestMsgFormatted;
        public string NewestMsgFormatted { get => newestMsgFormatted; set => Set(ref newestMsgFormatted, value); }
        int unreadCount;
        public int UnreadCount { get => unreadCount; set => Set(ref unreadCount, value); }
        bool needsUnreadCount;
        public bool NeedsUnreadCount { get => needsUnreadCount; set => Set(ref needsUnreadCount, value); }

        public bool OptInVisible { get; set; }
        public string OptInColor { get; set; }
    }
}
