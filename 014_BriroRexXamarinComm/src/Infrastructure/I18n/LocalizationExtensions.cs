using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Infrastructure.I18n
{
    /// <summary>
    /// Resolves a "File_Key" text in code the way the Translate markup extension does in XAML.
    /// </summary>
    public static class LocalizationExtensions
    {
        public static string LocalizedString(this string key)
        {
            return (string)((IMarkupExtension)new TranslateExtension { Text = key }).ProvideValue(null);
        }
    }
}
