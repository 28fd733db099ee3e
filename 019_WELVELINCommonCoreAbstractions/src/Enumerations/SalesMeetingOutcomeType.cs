/*
 * Byte sales meeting outcome: Positive, Neutral or Negative, numbered 0 to 2.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SalesMeetingOutcomeType : byte
    {
        Positive = 0,
        Neutral = 1,
        Negative = 2
    }
}
