/*
 * Code-behind for a compiled XAML partial class whose constructor loads its markup.
 */
using CylaVex.Converters;
using Syncfusion.XForms.TextInputLayout;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace CylaVex.Styling
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DarkTheme
    {
        public DarkTheme()
        {
            // Creates everything declared in the XAML; skipping it leaves those contents
            // uncreated.
            InitializeComponent();
        }
    }
}
