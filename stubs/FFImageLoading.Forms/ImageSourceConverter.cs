// Stand-in for FFImageLoading.Forms.ImageSourceConverter (FFImageLoading.Forms package): text to image source.
using System;
using Xamarin.Forms;

namespace FFImageLoading.Forms
{
    /// <summary>
    /// Turns a web address into a URI source and anything else into a file source.
    /// </summary>
    public class ImageSourceConverter : TypeConverter
    {
        public override object ConvertFromInvariantString(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return null;
            if (Uri.TryCreate(value, UriKind.Absolute, out var uri) && uri.Scheme != Uri.UriSchemeFile)
                return ImageSource.FromUri(uri);
            return ImageSource.FromFile(value);
        }
    }
}
