/*
 * One-way converter that turns a double progress value into one of nine indicator image file
 * names, stepping by 12.5 from 0 to 100. It stores the last name it returned and whether a 0 has
 * been seen, so a later 0 repeats the previous image instead of resetting it. ConvertBack is not
 * supported.
 */
using System;
using Xamarin.Forms;
using System.Globalization;
using CalleRel.Models;

namespace CalleRel.Converters
{
    internal class IndicatorConverter : IValueConverter
    {
        private const string INDICATOR_0 = "splash_ai_0.png";
        private const string INDICATOR_1 = "splash_ai_1.png";
        private const string INDICATOR_2 = "splash_ai_2.png";
        private const string INDICATOR_3 = "splash_ai_3.png";
        private const string INDICATOR_4 = "splash_ai_4.png";
        private const string INDICATOR_5 = "splash_ai_5.png";
        private const string INDICATOR_6 = "splash_ai_6.png";
        private const string INDICATOR_7 = "splash_ai_7.png";
        private const string INDICATOR_8 = "splash_ai_8.png";
        private string _currIndicator = string.Empty;
        bool _hasBeenZero;
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The bound value must be a boxed double; an int or null makes this cast throw.
            double val = (double)value;
            // Only the first 0 selects the first image; for example, inputs 0, 25, 0 return
            // splash_ai_0, splash_ai_2, splash_ai_2.
            if (val == 0 && _hasBeenZero)
            {
                return _currIndicator;
            }

            string res;
            // The cases match exact values only, so 30 is not a multiple of 12.5 and goes to
            // default, as do negatives and values above 100, all giving the last image.
            switch (val)
            {
                case 0:
                    res = INDICATOR_0;
                    _hasBeenZero = true;
                    break;
                case 1 * 12.5:
                    res = INDICATOR_1;
                    break;
                case 2 * 12.5:
                    res = INDICATOR_2;
                    break;
                case 3 * 12.5:
                    res = INDICATOR_3;
                    break;
                case 4 * 12.5:
                    res = INDICATOR_4;
                    break;
                case 5 * 12.5:
                    res = INDICATOR_5;
                    break;
                case 6 * 12.5:
                    res = INDICATOR_6;
                    break;
                case 7 * 12.5:
                    res = INDICATOR_7;
                    break;
                case 8 * 12.5:
                    res = INDICATOR_8;
                    break;
                default:
                    res = INDICATOR_8;
                    break;
            }

            _currIndicator = res;
            return res;
        }
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
