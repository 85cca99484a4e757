using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace CylaVex
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MsgPage : ContentPage
    {
    }
}
