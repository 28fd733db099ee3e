/*
 * Request to resolve a premium card from its barcode and an optional token.
 */
using System.ComponentModel.DataAnnotations;

namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileResolvePremiumCardReq
    {
        #region Public Properties

        /// <summary>
        /// Exactly 13 characters, digits only, so a 13-digit string passes and a 12-digit one
        /// fails.
        /// </summary>
        [Required]
        [MinLength(13)]
        [MaxLength(13)]
        [RegularExpression("^[0-9]+$", ErrorMessage = "IntegerValueAttribute_ValidationError")]
        public string MembershipCardBarcode { get; set; }
        
        /// <summary>
        /// Not Required, so null passes. When given, it must be exactly five uppercase letters or
        /// digits.
        /// </summary>
        [MinLength(5)]
        [MaxLength(5)]
        [RegularExpression("^([A-Z0-9]){5}$")]
        public string MembershipCardToken { get; set; }

        #endregion
    }
}
