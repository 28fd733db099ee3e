/*
 * Async contract for identity calls (internal sign-in, starting a password reset, validating an
 * email address) and for registering or unregistering mobile app usage. SecurityService implements
 * it: each call returns a response model or null, and unregistration returns a bool.
 */
using System.Threading.Tasks;
using BriroRex.Security.Facade.Public.Models.Identity;
using BriroRex.Xamarin.Security.Models;
using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;

namespace BriroRex.Xamarin.Security.Facade
{
    public interface ISecurityService
    {
        Task<IdentityInternalSignIn> InternalSignInAsync(IdentityInternalSignInReq req);
        Task<IdentityInitializeResetPasswordRes> InitializeResetPasswordAsync(IdentityInitializeResetPasswordReq req);
        Task<IdentityValidateEmailAddress> ValidateEmailAddress(IdentityValidateEmailAddressReq identityValidateEmailAddressReq);
        Task<MobileAppUsageRegisterRes> MobileAppUsagesRegister(MobileAppUsageRegisterReq mobileAppUsagesRegisterReq);
        Task<bool> MobileAppUsagesUnregister(MobileAppUsageUnregisterReq mobileAppUsagesUnregisterReq);
    }
}
