using System;
using System.Globalization;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// Picture string (a URL, or a bundled or local file) to image source
    /// </summary>
    public class FFImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string source = value as string;
            if (string.IsNullOrWhiteSpace(source))
                return null;
            return (ImageSource)source;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
