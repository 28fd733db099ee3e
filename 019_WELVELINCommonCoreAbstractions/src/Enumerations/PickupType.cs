/*
 * How goods are picked up: delivery, warehouse or supplier, numbered 0 to 2.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum PickupType
    {
        Delivery = 0,
        Warehouse = 1,
        Supplier = 2
    }
}
