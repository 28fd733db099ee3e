/*
 * Response carrying the profile's virtual card number as a string.
 */
namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileGetVirtualCardNumberRes
    {
        #region Public Properties

        public string VirtualCardNumber { get; set; }

        #endregion
    }
}
