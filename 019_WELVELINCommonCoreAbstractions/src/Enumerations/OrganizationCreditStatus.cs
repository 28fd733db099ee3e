/*
 * Byte credit state: within limit at 0, or outside limit at 1.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum OrganizationCreditStatus : byte
    {
        WithinLimit = 0,
        OutsideLimit = 1
    }
}
