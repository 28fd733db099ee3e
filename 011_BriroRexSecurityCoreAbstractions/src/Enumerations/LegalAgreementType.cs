/*
 * Kinds of legal agreement, numbered 0 to 2.
 */
namespace BriroRex.Security.Core.Abstractions.Enumerations
{
    public enum LegalAgreementType
    {
        PrivacyPolicy = 0,
        TermsAndConditions = 1,
        CodeOfConduct = 2,
    }
}
