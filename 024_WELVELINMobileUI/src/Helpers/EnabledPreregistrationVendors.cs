using BriroRex.Xamarin.Security.Models;

namespace WELVELIN.Mobile.UI.Helpers
{
    /// <summary>
    /// The sign-in providers this app offers on the preregistration page, in the form the Security
    /// module reads (its PreregistrationEnabledVendors).
    /// </summary>
    public static class EnabledPreregistrationVendors
    {
        /// <summary>The app signs in by email and password, and with Google or Facebook in the web view.</summary>
        public static PreregistrationEnabledVendors GetPreregistrationEnabledVendors()
        {
            return new PreregistrationEnabledVendors
            {
                IsInternalLoginEnabled = true,
                IsGoogleLoginEnabled = true,
                IsFacebookLoginEnabled = true
            };
        }
    }
}
