// Stands in for Syncfusion.XForms.Buttons.SfButton: a Xamarin.Forms Button.
namespace Syncfusion.XForms.Buttons
{
    public class SfButton : Xamarin.Forms.Button { }
}
