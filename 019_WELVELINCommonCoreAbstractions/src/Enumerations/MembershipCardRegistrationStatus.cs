/*
 * Byte code for where a membership card is registered: ImisOnly, LpOnly or ImisAndLp.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum MembershipCardRegistrationStatus : byte
    {
        ImisOnly = 0,
        LpOnly = 1,
        ImisAndLp = 2
    }
}
