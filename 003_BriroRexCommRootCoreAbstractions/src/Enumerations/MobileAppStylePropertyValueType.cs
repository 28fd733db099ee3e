/*
 * Formats a style value can take; a parser reports its own through ValueType.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Enumerations
{
    public enum MobileAppStylePropertyValueType
    {
        Enumeration = 0,
        Thickness = 1,
        Color = 2,
        Decimal = 3
    }
}
