/*
 * Read-only customer identity: organization and person names, plus a nullable CustomerType where
 * null means no type is given.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface ICustomerInformation
    {
        CustomerType? CustomerType { get; }
        string CustomerOrganizationName { get; }
        string CustomerPersonName { get; }
    }
}
