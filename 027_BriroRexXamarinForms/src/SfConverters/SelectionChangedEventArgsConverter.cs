using System;
using System.Globalization;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.SfConverters
{
    /// <summary>
    /// Gives the chosen items of an SfComboBox SelectionChanged event to a command.
    /// </summary>
    public class SelectionChangedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as Syncfusion.XForms.ComboBox.SelectionChangedEventArgs)?.Value;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
