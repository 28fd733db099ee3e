/*
 * Adds a settable unit price to the read-only optional discount values.
 */
namespace WELVELIN.Common.Core.Abstractions.Contracts
{
    public interface IPriceInformation : IDiscountInformation
    {
        decimal UnitPrice { get; set; }
    }
}
