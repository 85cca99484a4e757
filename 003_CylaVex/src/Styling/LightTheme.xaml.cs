/*
 * Resource dictionary whose entries come from its paired XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex.Styling
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LightTheme : ResourceDictionary
    {
        public LightTheme()
        {
            // Loads the resources defined in the XAML; without this call the dictionary stays
            // empty.
            InitializeComponent();
        }
    }
}
