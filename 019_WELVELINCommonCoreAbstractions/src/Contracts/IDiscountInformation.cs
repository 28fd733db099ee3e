/*
 * Read-only discount, given as an optional percentage and an optional amount.
 */
namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IDiscountInformation
    {
        decimal? DiscountPercentage { get; }
        decimal? DiscountAmount { get; }
    }
}
