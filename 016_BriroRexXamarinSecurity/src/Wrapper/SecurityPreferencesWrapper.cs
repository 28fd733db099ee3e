/*
 * Stores an access token, policies, full name and email as strings in Xamarin.Essentials
 * Preferences through static properties, so no instance is needed and all callers share one set of
 * values that persists across app restarts.
 */
using Xamarin.Essentials;

namespace BriroRex.Xamarin.Security.Wrapper
{
    /// <summary>
    /// Xamarin Essentials Preferences Wrapper
    /// </summary>
    public class SecurityPreferencesWrapper
    {
        #region Keys / Default

        /// <summary>
        /// Each key names one preference entry, so renaming a key leaves values saved under the old
        /// name unread.
        /// </summary>
        private const string UserFullNameKey = "user_fullname_key";
        /// <summary>
        /// A getter returns its default while its key is unset, so reads give an empty string
        /// rather than null.
        /// </summary>
        private static readonly string UserFullNameDefault = string.Empty;

        private const string UserEmailKey = "email_key";
        private static readonly string UserEmailDefault = string.Empty;

        private const string AccessTokenKey = "access_token_key";
        private static readonly string AccessTokenDefault = string.Empty;

        private const string PoliciesKey = "policies_key";
        private static readonly string PoliciesDefault = string.Empty;

        #endregion

        #region Properties

        public static string AccessToken
        {
            get => Preferences.Get(AccessTokenKey, AccessTokenDefault);
            set => Preferences.Set(AccessTokenKey, value);
        }

        public static string Policies
        {
            get => Preferences.Get(PoliciesKey, PoliciesDefault);
            set => Preferences.Set(PoliciesKey, value);
        }

        public static string FullName
        {
            get => Preferences.Get(UserFullNameKey, UserFullNameDefault);
            set => Preferences.Set(UserFullNameKey, value);
        }

        public static string Email
        {
            get => Preferences.Get(UserEmailKey, UserEmailDefault);
            set => Preferences.Set(UserEmailKey, value);
        }

        #endregion
    }
}
