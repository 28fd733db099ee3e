/*
 * XAML markup extension that turns a Text value of the form Resource_Key into a localized string.
 * It looks the key up in an embedded resource under BriroRex.Xamarin.Security.Resources.Views,
 * using the culture stored in PreferencesWrapper.Locale. When the lookup throws, it returns the
 * raw text instead.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using BriroRex.Xamarin.Forms.Wrapper;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Security.Infrastructure.I18n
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

            // The text is split on underscores and only the first two parts are used, so
            // "Login_Title" reads key "Title" from the resource "Login".
            var message = Text.Split('_');
            var resource = message[0];
            var key = message[1];

            try
            {
                var ci = new CultureInfo(PreferencesWrapper.Locale); 
                var resmgr = new ResourceManager("BriroRex.Xamarin.Security.Resources.Views."+ resource, typeof(TranslateExtension).GetTypeInfo().Assembly);
                var translatedString = resmgr.GetString(key, ci);
                return translatedString;
            }
            catch (Exception e)
            {
                return Text;
            }
        }
    }
}
