/*
 * Byte state of a suggested product pair; zero means Active.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SuggestedProductPairStatus : byte
    {
        Active = 0,
        Inactive = 1
    }
}
