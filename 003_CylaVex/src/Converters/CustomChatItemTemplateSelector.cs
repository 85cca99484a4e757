using CylaVex.Models;
using CylaVex.ViewModels;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// A message sent by the thread's contact gets the incoming bubble, every other one the
    /// outgoing bubble.
    /// </summary>
    public class CustomChatItemTemplateSelector : DataTemplateSelector
    {
        public DataTemplate IncomingMessageTemplate { get; set; }
        public DataTemplate OutgoingMessageTemplate { get; set; }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            string sender = (item as Message)?.Sender;
            // The list's view model knows the contact; without it, what the user did not send is incoming
            string contactPhone = (container?.BindingContext as MsgPageViewModel)?.Phone;
            bool incoming = contactPhone != null ? sender == contactPhone : sender != Preferences.Get("Phone", "");
            return incoming ? IncomingMessageTemplate : OutgoingMessageTemplate;
        }
    }
}
