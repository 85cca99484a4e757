using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using CylaVex.Models;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// Keeps the contacts that have a phone, each phone once.
    /// </summary>
    public class ContactFilterConverter : IValueConverter
    {
        public static ContactFilterConverter Instance { get; } = new ContactFilterConverter();

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as IEnumerable)?.OfType<Contact>().Where(c => !string.IsNullOrWhiteSpace(c.Phone)).DistinctBy(c => c.Phone).ToList();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value;
        }
    }
}
