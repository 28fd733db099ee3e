/*
 * Email template group names; LoyaltyEmailTemplateType and LogisticsEmailTemplateType pass these
 * to EmailTemplatesIndex.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppEmailTemplateGroups
    {
        public const string Logistics = "Logistics";
        public const string Loyalty = "Loyalty";
    }
}
