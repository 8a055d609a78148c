/*
 * Turns a bound list of category names into one comma-separated label of at most four names, and
 * shows "News" when the list is null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Xamarin.Forms;

namespace TelriTia.Converters
{
    public class StringCategoriesConverter : IValueConverter
    {
        List<string> category;

        public StringCategoriesConverter()
        {
            category = new List<string>();
        }

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The field is replaced on every call; a non-null value that is not a List<string>
            // makes the cast throw.
            category = (List<string>) value;
            string categories = string.Empty;

            if (category != null)
            {
                if (category.Count == 1)
                {
                    categories = category[0];

                    return categories;
                }

                // An empty list skips the loop and gives an empty string; two or three names are
                // joined, so [BTC, ETH, XRP] gives "BTC, ETH, XRP".
                if (category.Count < 4)
                {
                    for (int i = 0; i < category.Count; i++)
                    {
                        categories += i < category.Count - 1 ? category[i].ToString() + ", " : category[i].ToString();
                    }

                    return categories;
                }

                // Four or more names keep only the first four, so six names give "A, B, C, D".
                for (int i = 0; i < 4; i++) 
                    categories += i < 3 ? category[i] + ", " : category[i];

                return categories;
            }

            return "News";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (string) value;
        }
    }
}
