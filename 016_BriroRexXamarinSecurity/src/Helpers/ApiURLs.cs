/*
 * Relative API paths that SecurityService appends to the provider's base path. They are mutable
 * static fields, so assigning one at runtime changes every later request that uses it.
 */
namespace BriroRex.Xamarin.Security.Helpers
{
    public static class ApiURLs
    {
        public static string PoliciesGetSatisfied = "/Common/Api/Policies/GetSatisfied";
        public static string InternalSignIn = "/Api/Identities/InternalSignIn";
        public static string ResetPassword = "/Api/Identities/InitializeResetPassword";
        public static string ValidateEmailAddress = "/Api/Identities/ValidateEmailAddress";
        public static string MobileAppUsagesRegister = "/Api/MobileAppUsages/Register";
        public static string MobileAppUsagesUnRegister = "/Api/MobileAppUsages/UnRegister";
    }
}
