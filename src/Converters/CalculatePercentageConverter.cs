using System;
using System.Globalization;
using Xamarin.Forms;

namespace TelriTia.Converters
{
    public class CalculatePercentageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Parses with the invariant culture, as the service sends; "0.0523" becomes 5.23 on any
            // phone. Null or non-numeric input throws.
            return float.Parse((string)value, CultureInfo.InvariantCulture)*100;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (string) value;
        }
    }
}
