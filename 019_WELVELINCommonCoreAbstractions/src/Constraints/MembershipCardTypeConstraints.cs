/*
 * Maximum lengths for membership card type text: external name 200, name 100, and terms and
 * conditions 10000 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class MembershipCardTypeConstraints
    {
        public const int MaxExternalNameLength = 200;
        public const int MaxNameLength = 100;

        public const int MaxTermsAndConditionsLength = 10000;
    }
}
