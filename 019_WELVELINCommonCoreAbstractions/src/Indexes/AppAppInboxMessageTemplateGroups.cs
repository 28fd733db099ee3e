/*
 * Names of the in-app inbox template groups, Loyalty and Logistics.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppAppInboxMessageTemplateGroups
    {
        public const string Loyalty = "Loyalty";
        public const string Logistics = "Logistics";
    }
}
