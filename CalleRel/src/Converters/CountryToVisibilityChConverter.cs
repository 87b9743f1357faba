using System;
using System.Globalization;
using CalleRel.Models.Json;
using Xamarin.Forms;

namespace CalleRel.Converters
{
    /// <summary>
    /// True when the selected country is Switzerland, whose visitors choose a canton.
    /// </summary>
    internal class CountryToVisibilityChConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as Country)?.Code == "CH";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
