/*
 * Turns a boolean binding into the survey page button label: true gives the localized Next text,
 * false gives Skip, and converting back always yields null.
 */
using System;
using System.Globalization;
using BriroRex.Xamarin.Cms.Resources.Views;
using Xamarin.Forms;

namespace BriroRex.Xamarin.Cms.Converters
{
    public class SkipNextSurveyButtonConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (bool)value ? SurveyDetailsPageResource.Next : SurveyDetailsPageResource.Skip;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }
    }
}
