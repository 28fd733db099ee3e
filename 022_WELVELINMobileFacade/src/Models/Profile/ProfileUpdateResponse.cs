/*
 * Extends the profile update result with the error lists IBaseResponseModel requires, so one
 * object carries the update data together with any model-level or per-property errors.
 */
using BriroRex.Xamarin.Forms.Models;
using WELVELIN.Public.Facade.Models.Profile;
using System.Collections.Generic;

namespace WELVELIN.Mobile.Facade.Models.Profile
{
    public class ProfileUpdateResponse : ProfileUpdateRes, IBaseResponseModel
    {
        public IEnumerable<string> ModelErrors { get; set; }

        public IEnumerable<PropertyValidationError> PropertyErrors { get; set; }
    }
}
