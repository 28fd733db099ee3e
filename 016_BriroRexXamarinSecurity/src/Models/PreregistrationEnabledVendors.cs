/*
 * Flag set with one boolean per sign-in provider (internal plus seven external). Each flag stays
 * false until it is set.
 */
namespace BriroRex.Xamarin.Security.Models
{
    public class PreregistrationEnabledVendors
    {
        public bool IsInternalLoginEnabled { get; set; }
        public bool IsAmazonLoginEnabled { get; set; }
        public bool IsLinkedInLoginEnabled { get; set; }
        public bool IsGoogleLoginEnabled { get; set; }
        public bool IsTwitterLoginEnabled { get; set; }
        public bool IsFacebookLoginEnabled { get; set; }
        public bool IsMicrosoftLoginEnabled { get; set; }
        public bool IsAppleLoginEnabled { get; set; }

        public PreregistrationEnabledVendors()
        {

        }
    }
}
