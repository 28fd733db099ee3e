using System;
using System.Globalization;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Converters
{
    /// <summary>
    /// Base of the module's converters: the bound value alone decides the result, and nothing is
    /// converted back.
    /// </summary>
    public abstract class OneWayConverter : IValueConverter
    {
        protected abstract object Convert(object value);

        object IValueConverter.Convert(object value, Type targetType, object parameter, CultureInfo culture) => Convert(value);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
