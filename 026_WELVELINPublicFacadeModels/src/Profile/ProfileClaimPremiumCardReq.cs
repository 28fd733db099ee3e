/*
 * Claim request reusing the ProfileValidatePremiumCardReq fields unchanged.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileClaimPremiumCardReq : ProfileValidatePremiumCardReq
    {
        #region Public Methods
        
        #endregion
    }
}
