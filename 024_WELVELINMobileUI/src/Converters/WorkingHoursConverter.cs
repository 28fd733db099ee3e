using System;
using System.Globalization;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Converters
{
    /// <summary>
    /// Shows an opening hour with two digits, e.g. 8 as "08"; no hour gives an empty text.
    /// </summary>
    public class WorkingHoursConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            value is int hour ? hour.ToString("00") : string.Empty;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
