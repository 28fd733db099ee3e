/*
 * Length limits for branch office text fields. Most fields have a minimum and maximum pair, while
 * place id, VAT number and tax number have only a maximum.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public sealed class BranchOfficeConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 200;
        
        /// <summary>
        /// A description needs at least 20 characters, well above the 2-character name minimum.
        /// </summary>
        public const int MinDescriptionLength = 20;
        public const int MaxDescriptionLength = 5000;

        public const int MaxPlaceIdLength = 500;

        /// <summary>
        /// The formatted address allows 1 to 256 characters, a range separate from the 5 to 200
        /// used for the plain address.
        /// </summary>
        public const int MinFormattedAddressLength = 1;
        public const int MaxFormattedAddressLength = 256;

        public const int MinAddressLength = 5;
        public const int MaxAddressLength = 200;

        public const int MinPhoneNumberLength = 9;
        public const int MaxPhoneNumberLength = 20;

        public const int MaxVatNumberLength = 15;
        public const int MaxTaxNumberLength = 15;
    }
}
