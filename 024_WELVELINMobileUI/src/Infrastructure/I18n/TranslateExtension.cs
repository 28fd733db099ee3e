using BriroRex.Xamarin.Forms.Wrapper;
using System;
using System.Globalization;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WELVELIN.Mobile.UI.Infrastructure.I18n
{
    /// <summary>
    /// Translates "File_Key" from the app's resource class Resources.Views.File in the stored locale;
    /// works without a service provider, so code can call ProvideValue(null) too.
    /// </summary>
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrWhiteSpace(Text))
            {
                return string.Empty;
            }

            // Text without an underscore is returned unchanged.
            var parts = Text.Split('_');
            if (parts.Length < 2)
            {
                return Text;
            }

            try
            {
                var culture = string.IsNullOrEmpty(PreferencesWrapper.Locale) ? CultureInfo.CurrentUICulture : new CultureInfo(PreferencesWrapper.Locale);
                return new ResourceManager("WELVELIN.Mobile.UI.Resources.Views." + parts[0], typeof(TranslateExtension).Assembly).GetString(parts[1], culture) ?? Text;
            }
            catch (Exception)
            {
                return Text;
            }
        }
    }
}
