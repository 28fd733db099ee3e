using System;
using System.Globalization;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Converters
{
    /// <summary>
    /// Height of the second row of attribute icons: as high as the first row (50) when it is shown,
    /// else 0.
    /// </summary>
    public class AttributesRowVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            new GridLength(value is bool visible && visible ? 50 : 0);

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
