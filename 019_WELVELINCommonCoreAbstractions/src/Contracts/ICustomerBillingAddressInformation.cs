/*
 * Read-only billing details that extend ICustomerInformation, so the customer type and both names
 * come with them. Address, postal code, city, country display and English names, phone and email
 * each appear twice: once with a Person prefix and once with an Organization prefix.
 */
namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface ICustomerBillingAddressInformation : ICustomerInformation
    {
        string CustomerPersonAddress { get; }
        string CustomerPersonPostalCode { get; }
        string CustomerPersonCityName { get; }
        string CustomerPersonCountryDisplayName { get; }
        string CustomerPersonCountryEnglishName { get; }
        string CustomerPersonPhoneNumber { get; }
        string CustomerPersonEmailAddress { get; }
        string CustomerOrganizationAddress { get; }
        string CustomerOrganizationPostalCode { get; }
        string CustomerOrganizationCityName { get; }
        string CustomerOrganizationCountryDisplayName { get; }
        string CustomerOrganizationCountryEnglishName { get; }
        string CustomerOrganizationPhoneNumber { get; }
        string CustomerOrganizationEmailAddress { get; }
        /// <summary>
        /// VAT and tax numbers exist only on the organization side.
        /// </summary>
        string CustomerOrganizationVatNumber { get; }
        string CustomerOrganizationTaxNumber { get; }
    }
}
