/*
 * Security group names as constant strings, each equal to its field name, covering member, branch,
 * loyalty, logistics, sales, accounting and cashier roles. Unlike most classes here, it does not
 * implement INameIndex. The values are constants, so assemblies that reference them keep the old
 * text until they are rebuilt after a change.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppSecurityGroup
    {
        public const string Members = "Members";
        public const string BranchOfficeManagers = "BranchOfficeManagers";
        public const string CardBusiness = "CardBusiness";
        public const string Procurement = "Procurement";
        public const string LoyaltyAdministrators = "LoyaltyAdministrators";
        public const string LogisticsAdministrators = "LogisticsAdministrators";
        public const string Dispatchers = "Dispatchers";
        public const string WarehouseManagers = "WarehouseManagers";
        public const string SalesRepresentatives = "SalesRepresentatives";
        public const string SalesCoordinators = "SalesCoordinators";
        public const string Drivers = "Drivers";
        public const string Accountants = "Accountants";
        public const string Cashiers = "Cashiers";
        public const string SalesManagers= "SalesManagers";
    }
}
