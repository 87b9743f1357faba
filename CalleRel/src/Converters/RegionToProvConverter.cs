using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalleRel.Converters
{
    /// <summary>
    /// The provinces of the selected region, by the name of their chief town; null when no region
    /// is selected.
    /// </summary>
    internal class RegionToProvConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as Models.Json.Region)?.ChiefTowns;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
