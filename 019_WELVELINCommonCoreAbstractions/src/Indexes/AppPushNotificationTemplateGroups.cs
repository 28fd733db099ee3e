/*
 * Push notification template group names, Loyalty and Logistics.
 */
namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppPushNotificationTemplateGroups
    {
        public const string Loyalty = "Loyalty";
        public const string Logistics = "Logistics";
    }
}
