using System;
using System.Globalization;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Converters
{
    /// <summary>
    /// Gives the item of a ListView ItemAppearing/ItemDisappearing event to a command.
    /// </summary>
    public class ItemVisibilityEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as ItemVisibilityEventArgs)?.Item;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
