/*
 * Returns the negation of a boolean. Null or any non-boolean value gives true.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Converters
{
    /// <summary>
    /// Negates a boolean, both ways.
    /// </summary>
    public class InverseBooleanConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => !(value is bool flag && flag);

        /// <summary>
        /// Converting back applies the same negation.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value, targetType, parameter, culture);
    }
}
