/*
 * Bit flags on a long, so one value can hold several employee groups; for example, Dispatcher with
 * Driver is 4 | 8 = 12.
 */
using System;

namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    [Flags]
    public enum EmployeeGroup : long
    {
        BranchOfficeManager = 1,
        SalesRepresentative = 2,
        Dispatcher = 4,
        Driver = 8,
        WarehouseManager = 16,
        Accountant = 32,
        Cashier = 64,
        SalesCoordinator = 128,
        Procurement = 256,
        CardBusiness = 512,
        SalesManager = 1024
    }
}
