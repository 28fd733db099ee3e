/*
 * In-app inbox template types for logistics events, exposed as an INameIndex: shipping and
 * delivery created or confirmed, and sales order created. LogisticsEmailTemplateType uses the same
 * five names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class LogisticsAppInboxMessageTemplateType : INameIndex
    {
        public const string ShippingCreatedAlert = "ShippingCreatedAlert";
        public const string DeliveryCreatedAlert = "DeliveryCreatedAlert";
        public const string ShippingConfirmedAlert = "ShippingConfirmedAlert";
        public const string DeliveryConfirmedAlert = "DeliveryConfirmedAlert";
        public const string SalesOrderCreatedAlert = "SalesOrderCreatedAlert";
    }
}
