using Xamarin.Essentials;

namespace BriroRex.Xamarin.Forms.Wrapper
{
    /// <summary>
    /// Xamarin Essentials Preferences Wrapper for the settings every module shares.
    /// </summary>
    public static class PreferencesWrapper
    {
        #region Keys

        private const string LocaleKey = "locale_key";
        private const string ClientAppIdentifierKey = "client_app_identifier_key";
        private const string FcmRegistrationTokenKey = "fcm_registration_token_key";
        private const string IsFcmRegisteredKey = "is_fcm_registered_key";
        private const string MobileAppUsageIdentifierKey = "mobile_app_usage_identifier_key";

        #endregion

        #region Properties

        /// <summary>The culture name the resources are read in.</summary>
        public static string Locale
        {
            get => Preferences.Get(LocaleKey, string.Empty);
            set => Preferences.Set(LocaleKey, value);
        }

        /// <summary>The identifier of this app that requests carry.</summary>
        public static string ClientAppIdentifier
        {
            get => Preferences.Get(ClientAppIdentifierKey, string.Empty);
            set => Preferences.Set(ClientAppIdentifierKey, value);
        }

        /// <summary>The push registration token of the device.</summary>
        public static string FcmRegistrationToken
        {
            get => Preferences.Get(FcmRegistrationTokenKey, string.Empty);
            set => Preferences.Set(FcmRegistrationTokenKey, value);
        }

        /// <summary>Whether the push token was registered with the server.</summary>
        public static bool IsFcmRegistered
        {
            get => Preferences.Get(IsFcmRegisteredKey, false);
            set => Preferences.Set(IsFcmRegisteredKey, value);
        }

        /// <summary>The server's identifier of this installation; null until the server gave one.</summary>
        public static string MobileAppUsageIdentifier
        {
            get => Preferences.Get(MobileAppUsageIdentifierKey, null);
            set => Preferences.Set(MobileAppUsageIdentifierKey, value);
        }

        #endregion
    }
}
