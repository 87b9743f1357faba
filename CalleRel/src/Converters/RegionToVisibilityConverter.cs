using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalleRel.Converters
{
    /// <summary>
    /// True when the selected region is Lombardia, the only region whose province is asked for.
    /// </summary>
    internal class RegionToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (value as Models.Json.Region)?.Name == "Lombardia";
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
