using BriroRex.Xamarin.Forms.Wrapper;
using System.Globalization;

namespace WELVELIN.Mobile.UI.Helpers
{
    /// <summary>
    /// Makes the resource classes read their texts in the stored locale.
    /// </summary>
    public static class ResourcesSetter
    {
        /// <summary>
        /// Sets the UI culture from PreferencesWrapper.Locale (e.g. "bs-Latn-BA"); an empty locale
        /// keeps the current culture.
        /// </summary>
        public static void SetCultureForResources()
        {
            if (!string.IsNullOrEmpty(PreferencesWrapper.Locale))
            {
                CultureInfo.DefaultThreadCurrentUICulture = CultureInfo.CurrentUICulture = new CultureInfo(PreferencesWrapper.Locale);
            }
        }
    }
}
