/*
 * Byte-backed consent kind: Direct at 0 and Indirect at 1.
 */
namespace BriroRex.Security.Core.Abstractions.Enumerations
{
    public enum LegalConsentType : byte
    {
        Direct = 0,
        Indirect = 1,
    }
}
