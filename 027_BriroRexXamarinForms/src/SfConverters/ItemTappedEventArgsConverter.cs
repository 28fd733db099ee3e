using System;
using System.Globalization;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.SfConverters
{
    /// <summary>
    /// Gives the tapped item of an SfListView ItemTapped event to a command.
    /// </summary>
    public class ItemTappedEventArgsConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) => (value as Syncfusion.ListView.XForms.ItemTappedEventArgs)?.ItemData;

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
