/*
 * Maps a numeric string to red when it is negative and green otherwise; converting back always
 * yields white.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace TelriTia.Converters
{
    public class ColorPercentageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parses with the current culture, unlike the percentage converter; zero counts as
            // green, and null or non-numeric text throws.
            if (float.Parse((string)value) < 0)
            {
                return Color.FromHex("#c94538");
            }

            return Color.FromHex("#44913a");
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return Color.White;
        }
    }
}
