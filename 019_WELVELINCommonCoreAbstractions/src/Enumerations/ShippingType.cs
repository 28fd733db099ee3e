/*
 * Whether shipping is a Delivery, the zero default, or a Pickup.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ShippingType
    {
        Delivery = 0,
        Pickup = 1
    }
}
