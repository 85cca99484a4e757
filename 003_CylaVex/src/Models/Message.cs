using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CylaVex.Models
{
    /// <summary>
    /// One message of a thread. Delivery status, its date and the read flag change after the
    /// message is shown (live events), so they raise PropertyChanged.
    /// </summary>
    public class Message : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private void Set<T>(ref T field, T value, [CallerMemberName] string name = null)
        {
            if (Equals(field, value))
                return;
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public int ID { get; set; }
        public string Sender { get; set; }
        public string Body { get; set; }
        public bool HasBody { get; set; }
        public DateTime DateCreated { get; set; }
        string msgDate;
        public string MsgDate { get => msgDate; set => Set(ref msgDate, value); }
        public string AttachURL { get; set; }
        public string AttachThumbURL { get; set; }
        public bool HasAttach { get; set; }
        bool isUnread;
        public bool IsUnread { get => isUnread; set => Set(ref isUnread, value); }
        public string OperatorName { get; set; }
        string deliveryText;
        public string DeliveryText { get => deliveryText; set => Set(ref deliveryText, value); }
    }
}
