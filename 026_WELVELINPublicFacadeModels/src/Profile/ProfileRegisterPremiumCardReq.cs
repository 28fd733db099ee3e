/*
 * Inherits the premium card request fields and adds privacy policy and terms acceptance flags.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileRegisterPremiumCardReq : ProfileValidatePremiumCardReq
    {
        #region Public Properties

        public bool PrivacyPolicyAccepted { get; set; }

        public bool TermsAndConditionsAccepted { get; set; }

        #endregion
    }
}
