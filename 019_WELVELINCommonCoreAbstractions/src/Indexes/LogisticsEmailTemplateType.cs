/*
 * Logistics email template types, registered to the Logistics group through EmailTemplatesIndex.
 * Each name has an EmailTemplateArea: the three created alerts belong to Admin and the two
 * confirmed alerts to Common.
 */
using BriroRex.Core.Abstractions.Attributes;
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    [EmailTemplatesIndex(AppEmailTemplateGroups.Logistics)]
    public class LogisticsEmailTemplateType : INameIndex
    {
        [EmailTemplateArea("Admin")]
        public const string ShippingCreatedAlert = "ShippingCreatedAlert";
        [EmailTemplateArea("Admin")]
        public const string DeliveryCreatedAlert = "DeliveryCreatedAlert";
        [EmailTemplateArea("Admin")]
        public const string SalesOrderCreatedAlert = "SalesOrderCreatedAlert";
        [EmailTemplateArea("Common")]
        public const string ShippingConfirmedAlert = "ShippingConfirmedAlert";
        [EmailTemplateArea("Common")]
        public const string DeliveryConfirmedAlert = "DeliveryConfirmedAlert";
    }
}
