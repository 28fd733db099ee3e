/*
 * Push notification template types for logistics, limited to the two shipping and delivery created
 * alerts, a subset of the inbox and email types.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Resources;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class LogisticsPushNotificationTemplateType : INameIndex
    {
        public const string ShippingCreatedAlert = "ShippingCreatedAlert";
        public const string DeliveryCreatedAlert = "DeliveryCreatedAlert";
    }
}
