/*
 * Maximum lengths for an organization contact: name 100, phone 20, email 100 and job title 200
 * characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class OrganizationContactConstraints
    {
        public const int MaxNameLength = 100;
        public const int MaxPhoneNumberLength = 20;
        public const int MaxEmailAddressLength = 100;
        public const int MaxJobTitleLength = 200;
    }
}
