using System;
using System.Globalization;
using System.Net;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Forms.Converters
{
    /// <summary>
    /// Turns HTML into the FormattedString of a Label: line breaks for br and the ends of blocks,
    /// other tags dropped, entities decoded.
    /// </summary>
    public class HtmlLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var text = Regex.Replace(value as string ?? string.Empty, @"<br\s*/?>|</(p|div|li|h\d)>", "\n", RegexOptions.IgnoreCase);
            text = WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty)).Trim();
            return new FormattedString { Spans = { new Span { Text = text } } };
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) => throw new NotSupportedException();
    }
}
