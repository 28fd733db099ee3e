using BriroRex.Xamarin.Forms.Models;
using WELVELIN.Public.Facade.Models.Profile;
using System.Collections.Generic;

namespace WELVELIN.Mobile.Facade.Models.Profile
{
    /// <summary>
    /// Adds validation error lists to the premium card claim result, so a claim returns either
    /// card data or validation errors.
    /// </summary>
    public class ProfileClaimPremiumCardResponse : ProfileClaimPremiumCardRes, IBaseResponseModel
    {
        public IEnumerable<string> ModelErrors { get; set; }

        public IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
