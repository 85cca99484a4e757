/*
 * Maps a message's delivery text to the colour it is shown in. Matching is exact and
 * case-sensitive: "Sent" and "Scheduled for" share one colour, while "Scheduled for 9am" or "sent"
 * fall through to the default grey. A null value or a value that is not a string is also treated
 * as no match. The converter works in one direction only.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace CylaVex.Converters
{
    /// <summary>
    /// Colour of a message's delivery text (the values DataBridge gives DeliveryText)
    /// </summary>
    public class DeliveryStatusConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any value that is not a string becomes null here and takes the default branch.
            switch (value as string)
            {
                case "✓":
                    return Color.FromHex("#4CAF50");
                case "Sent":
                case "Scheduled for":
                    return Color.FromHex("#3279B5");
                case "Pending Opt-In":
                    return Color.FromHex("#FFA500");
                case "Failed Delivery":
                case "Expired":
                    return Color.FromHex("#f11919");
                default:
                    return Color.FromHex("#989DA4");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Throws on any attempt to write back, so the converter suits one-way bindings only.
            throw new NotSupportedException();
        }
    }
}
