/*
 * How a gift was given: Manual at 0, or through a Campaign.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum GiftMethod
    {
        Manual = 0,
        Campaign = 1
    }
}
