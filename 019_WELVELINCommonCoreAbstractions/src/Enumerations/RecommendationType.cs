/*
 * Byte code for the kind of product recommendation, numbered 0 to 2.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum RecommendationType : byte
    {
        FrequentlyPurchasedProductPair = 0,
        SuggestedProductPair = 1,
        ProductPreference = 2
    }
}
