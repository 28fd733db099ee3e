/*
 * Maximum lengths for organization fields, covering its name, tax data, address, postal code, a
 * single contact and a customer reference.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class OrganizationConstraints
    {
        public const int MaxNameLength = 500;
        /// <summary>
        /// The tax number limit (13) and VAT number limit (12) differ from the 15 used for both in
        /// BranchOfficeConstraints.
        /// </summary>
        public const int MaxTaxNumberLength = 13;
        public const int MaxVatNumberLength = 12;
        public const int MaxAddressLength = 100;
        public const int MaxPostalCodeLength = 10;
        public const int MaxContactNameLength = 200;
        public const int MaxContactPhoneNumberLength = 20;
        public const int MaxContactEmailAddressLength = 100;
        public const int MaxCustomerReferenceLength = 50;
    }
}
