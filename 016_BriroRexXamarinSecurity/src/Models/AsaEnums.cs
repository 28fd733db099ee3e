/*
 * Client-side response models that add the IBaseResponseModel error collections to the shared
 * identity response types. A single type can then hold either success data or the model and
 * property errors that SecurityService deserializes from a BadRequest body.
 */
using System.Collections.Generic;

namespace BriroRex.Xamarin.Security.Models
{
    public class IdentityInternalSignIn : BriroRex.Security.Facade.Public.Models.Identity.IdentityInternalSignInRes, BriroRex.Xamarin.Forms.Models.IBaseResponseModel
    {
        /// <summary>
        /// SecurityService fills this from the plain-text OK body rather than from JSON.
        /// </summary>
        public string AccessToken { get; set; }
        public IEnumerable<string> ModelErrors { get; set; }
        public IEnumerable<BriroRex.Xamarin.Forms.Models.PropertyValidationError> PropertyErrors { get; set; }

        public IdentityInternalSignIn()
        {

        }
    }


    public class IdentityValidateEmailAddress : BriroRex.Security.Facade.Public.Models.Identity.IdentityValidateEmailAddressRes, BriroRex.Xamarin.Forms.Models.IBaseResponseModel
    {
        public IEnumerable<string> ModelErrors { get; set; }
        public IEnumerable<BriroRex.Xamarin.Forms.Models.PropertyValidationError> PropertyErrors { get; set; }

        public IdentityValidateEmailAddress()
        {

        }
    }
}
