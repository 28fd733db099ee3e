using System;
using System.Globalization;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Converters
{
    /// <summary>
    /// Shows the minutes after an hour with their colon, e.g. 5 as ":05", so the hour and minute
    /// spans read "08:05"; no minutes give ":00".
    /// </summary>
    public class WorkingMinutesConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) =>
            ":" + (value is int minutes ? minutes : 0).ToString("00");

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
