using System;
using System.Globalization;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Converters
{
    /// <summary>
    /// Visible (true) unless the value is null or blank text.
    /// </summary>
    public class EmptyValueVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => value is string text ? !string.IsNullOrWhiteSpace(text) : value != null;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
