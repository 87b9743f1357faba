using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalleRel.Converters
{
    /// <summary>
    /// Icon of the home page paths row: the arrow once the museum was visited, the Bluetooth icon
    /// before, when the row leads to the Bluetooth guidance.
    /// </summary>
    internal class VisitedMuseumToIcon : IValueConverter
    {
        private const string VISITED_ICON = "icona_freccia_dx_bianca";
        private const string NOT_VISITED_ICON = "bt_icon";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool visited && visited ? VISITED_ICON : NOT_VISITED_ICON;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
