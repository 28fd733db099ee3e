/*
 * Long bit flags; an organization that is both Supplier and Customer holds 2 | 4 = 6.
 */
using System;

namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    [Flags]
    public enum OrganizationCooperationType : long
    {
        Carrier = 1,
        Supplier = 2,
        Customer = 4
    }
}
