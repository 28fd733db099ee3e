/*
 * Resolution result carrying a token and its optional lifetime.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileResolvePremiumCardRes
    {
        #region Public Properties

        public string Token { get; set; }

        public long? ExpiresIn { get; set; }

        #endregion
    }
}
