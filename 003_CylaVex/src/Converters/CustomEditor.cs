using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// The message box's Editor. Its look per platform comes from the platform renderers.
    /// </summary>
    public class CustomEditor : Editor
    {
    }
}
