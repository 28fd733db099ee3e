// Stand-in for the XAML conversion of FFImageLoading.Forms.CachedImage.CacheDuration (FFImageLoading.Forms package).
using System;
using System.Globalization;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// Reads a cache duration written in XAML as a time span, so a plain number counts days ("360").
    /// </summary>
    public class CacheDurationConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            return TimeSpan.Parse(value, CultureInfo.InvariantCulture);
        }
    }
}
