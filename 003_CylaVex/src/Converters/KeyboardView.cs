using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// Root grid of the composing pages. The platform renderers lift it above the soft keyboard.
    /// </summary>
    public class KeyboardView : Grid
    {
    }
}
