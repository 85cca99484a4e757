/*
 * A Label whose Text follows the bindable LinksText property.
 */
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// A Label showing a message's text, set through LinksText
    /// </summary>
    public class LinksLabel : Label
    {
        /// <summary>
        /// The change callback copies each new LinksText into Text. Setting Text directly does not
        /// change LinksText.
        /// </summary>
        public static readonly BindableProperty LinksTextProperty = BindableProperty.Create(nameof(LinksText), typeof(string), typeof(LinksLabel),
            propertyChanged: (bindable, oldValue, newValue) => ((LinksLabel)bindable).Text = (string)newValue);

        public string LinksText
        {
            get => (string)GetValue(LinksTextProperty);
            set => SetValue(LinksTextProperty, value);
        }
    }
}
