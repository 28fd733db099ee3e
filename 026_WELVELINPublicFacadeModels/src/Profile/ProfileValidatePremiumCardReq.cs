namespace WELVELIN.Public.Facade.Models.Profile
{
    /// <summary>
    /// The premium card check binds the same barcode and token, with the same rules, as
    /// ProfileResolvePremiumCardReq.
    /// </summary>
    public class ProfileValidatePremiumCardReq : ProfileResolvePremiumCardReq
    {
    }
}
