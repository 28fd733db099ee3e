/*
 * Inherits the shared create and update profile fields and adds privacy policy and terms
 * acceptance flags.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileRegisterReq : ProfileCreateUpdateBaseReq
    {
        #region Public Properties

        public bool PrivacyPolicyAccepted { get; set; }

        public bool TermsAndConditionsAccepted { get; set; }
        
        #endregion
    }
}
