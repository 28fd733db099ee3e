/*
 * XAML markup extension that turns a Text of the form "File_Key" into a localized string. It looks
 * up Key in the Views resource named by File, for the culture named by PreferencesWrapper.Locale,
 * and falls back to Text itself when it can't.
 */
using BriroRex.Xamarin.Forms.Wrapper;
using System;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Text;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace BriroRex.Xamarin.Comm.Infrastructure.I18n
{
	[ContentProperty ("Text")]
	public class TranslateExtension : IMarkupExtension
	{
		public string Text { get; set; }
        public string Resource { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
		{
			// Null, empty or whitespace Text yields an empty string.
			if (string.IsNullOrWhiteSpace(this.Text))
			{
				return "";
			}
            // Example: "Login_Title" gives resource base name
            // BriroRex.Xamarin.Comm.Resources.Views.Login and key Title; with "A_B_C" the part C
            // is ignored, and "Title" alone is returned unchanged.
            string[] arrText = Text.Split('_');
            if (arrText.Length < 2)
            {
                return this.Text;
            }
            String resKey = arrText[0];
            String resValue = arrText[1];


            try
			{
				CultureInfo culture = new CultureInfo(PreferencesWrapper.Locale);
				resValue = new ResourceManager("BriroRex.Xamarin.Comm.Resources.Views." + resKey, typeof(TranslateExtension).GetTypeInfo().Assembly).GetString(resValue, culture);
				return resValue;
			}
			catch
			{
				// Any exception, such as an unknown culture name or a missing resource file,
				// returns the raw Text.
				return this.Text;
			}
		}
	}
}
