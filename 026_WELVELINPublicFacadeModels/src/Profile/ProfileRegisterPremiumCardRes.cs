/*
 * Registration result holding a token, its optional lifetime and a failed-attempt error text.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileRegisterPremiumCardRes
    {
        #region Public Properties
        
        public string Token { get; set; }
        
        public long? ExpiresIn { get; set; }
        
        public string FailedAttemptError { get; set; }
        
        #endregion
    }
}
