/*
 * Tenant identifier constant; its value is lower-case, unlike the field name.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppTenant
    {
        public const string WELVELIN = "welvelin";
    }
}
