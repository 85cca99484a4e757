using System.ComponentModel;
using System.Threading.Tasks;
using CylaVex.Helpers;
using Newtonsoft.Json.Linq;

namespace CylaVex.ViewModels
{
    /// <summary>
    /// ViewModel of the login page
    /// </summary>
    class LoginPageViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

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
        /// Logs in and returns the server's answer ({success, user} or {success:false, error}).
        /// IsBusy stays set: the page leaves on success and clears it on failure.
        /// </summary>
        public async Task<JObject> ProcessLogin(string user, string password)
        {
            IsBusy = true;
            JObject json = await DataBridge.Current.LoginAsync(user, password);
            // No answer at all (blank fields, no connection) comes back in the server's error shape
            return json ?? new JObject { { "success", false }, { "error", "Unable to log in. Please enter your username and password and check your connection." } };
        }
    }
}
