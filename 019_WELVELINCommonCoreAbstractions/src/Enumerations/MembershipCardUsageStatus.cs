/*
 * Byte flag telling whether a membership card has been used.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum MembershipCardUsageStatus : byte
    {
        NotUsed = 0,
        Used = 1
    }
}
