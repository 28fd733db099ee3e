/*
 * Two complexity levels for a legal agreement: Basic at 0 and Advanced at 1.
 */
namespace BriroRex.Security.Core.Abstractions.Enumerations
{
    public enum LegalAgreementComplexity
    {
        Basic = 0,
        Advanced = 1,
    }
}
