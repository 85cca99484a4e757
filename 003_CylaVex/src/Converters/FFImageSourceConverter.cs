using System;
using System.Globalization;
using System.IO;
using CylaVex.Helpers;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// Picture string to image source: a URL or a bundled/local file as it is; a storage key
    /// ("temp/..") is fetched through a signed URL.
    /// </summary>
    public class FFImageSourceConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            string source = value as string;
            if (string.IsNullOrWhiteSpace(source))
                return null;
            if (!Uri.IsWellFormedUriString(source, UriKind.Absolute) && !Path.IsPathRooted(source) && source.Contains('/'))
                return ImageSource.FromStream(async ct => await DataBridge.Current._client.GetStreamAsync(await DataBridge.Current.FileSignerAsync(source), ct));
            return (ImageSource)source;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
