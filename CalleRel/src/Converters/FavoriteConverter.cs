using System;
using System.Globalization;
using Xamarin.Forms;

namespace CalleRel.Converters
{
    /// <summary>
    /// Maps a stop's favourite flag to the full or the empty favourite icon.
    /// </summary>
    internal class FavoriteConverter : IValueConverter
    {
        private const string FAVORITE_ICON = "favorite_icon";
        private const string EMPTY_FAVORITE_ICON = "empty_favorite_icon";

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is bool isFavorite && isFavorite ? FAVORITE_ICON : EMPTY_FAVORITE_ICON;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
