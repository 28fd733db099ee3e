/*
 * XAML markup extension that localizes a Text value of the form Group_Key: Group names a .resx
 * resource in this assembly under BriroRex.Xamarin.Cms.Resources.Views, Key names the entry, and
 * the culture comes from the saved locale preference. Blank text yields an empty string, and a
 * failure while building the culture or reading the resource returns Text unchanged.
 */
using BriroRex.Xamarin.Forms.Wrapper;
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Cms.Infrastructure.I18n
{
    [ContentProperty("Text")]
    public class TranslateExtension : IMarkupExtension
    {
        public string Text { get; set; }

        public string Resource { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrWhiteSpace(Text))
            {
                return "";
            }

            // Only the first two underscore-separated parts are used, so NewsPage_Title_Extra
            // still looks up Title in the NewsPage resource.
            var textParts = Text.Split('_');
            string contentGroup = textParts[0];
            string guideKey = textParts[1];
            string translatedString;
            try
            {
                CultureInfo ci = new CultureInfo(PreferencesWrapper.Locale);

                var asmName = "BriroRex.Xamarin.Cms.Resources.Views." + contentGroup;
                // Loads the .resx file named after the group, e.g.
                // BriroRex.Xamarin.Cms.Resources.Views.NewsPage, from this assembly.
                ResourceManager resManager = new ResourceManager(asmName, typeof(TranslateExtension).GetTypeInfo().Assembly);

                translatedString = resManager.GetString(guideKey, ci);
            }
            catch
            {
                return Text;
            }

            return translatedString;
        }
    }
}
