using Xamarin.Essentials;

namespace WELVELIN.Mobile.UI.Helpers
{
    /// <summary>
    /// The app's own values in the device preferences.
    /// </summary>
    public static class WELVELINPreferencesWrapper
    {
        private const string VirtualCardNumberKey = "virtual_card_number_key";

        /// <summary>
        /// The last virtual card number fetched, so the card shows at once on the next visit; empty
        /// when none is kept.
        /// </summary>
        public static string VirtualCardNumber
        {
            get => Preferences.Get(VirtualCardNumberKey, string.Empty);
            set => Preferences.Set(VirtualCardNumberKey, value);
        }
    }
}
