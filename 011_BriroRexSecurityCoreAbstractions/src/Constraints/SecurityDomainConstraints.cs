/*
 * Sets security domain name length bounds of 3 to 256.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class SecurityDomainConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 256;
    }
}
