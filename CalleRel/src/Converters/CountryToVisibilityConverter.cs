using System;
using System.Globalization;
using CalleRel.Models.Json;
using Xamarin.Forms;

namespace CalleRel.Converters
{
    /// <summary>
    /// True when the selected country is Italy, whose visitors choose a region.
    /// </summary>
    internal class CountryToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as Country)?.Code == "IT";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
