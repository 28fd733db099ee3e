/*
 * Byte state of a frequently purchased product pair; zero means Active.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum FrequentlyPurchasedProductPairStatus : byte
    {
        Active = 0,
        Inactive = 1
    }
}
