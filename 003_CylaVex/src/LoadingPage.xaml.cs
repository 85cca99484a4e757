/*
 * A XAML-compiled page that builds its layout at construction and blocks the hardware back button.
 */
using Xamarin.Essentials;
using Newtonsoft.Json;
using System.Net.Http;
using System.Runtime;
using PhoneNumbers;
using System.Web;
using Xamarin.Forms.Xaml;
using Xamarin.Forms;
using Syncfusion.SfBusyIndicator.XForms;

namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LoadingPage : ContentPage
    {
        public LoadingPage()
        {
            // Builds the controls declared in the page's XAML.
            InitializeComponent();
        }

        /// <summary>
        /// Xamarin.Forms takes a true result as handled and skips its default pop.
        /// </summary>
        protected override bool OnBackButtonPressed()
        {
            //This method disables the backbutton navigation in the Loading screen.
            return true;
        }
    }
}
