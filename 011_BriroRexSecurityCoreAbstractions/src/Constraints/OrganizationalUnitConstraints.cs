/*
 * Sets maximum lengths for organizational units: 256 for a name and 8 for an abbreviation.
 */
namespace BriroRex.Security.Core.Abstractions.Constraints
{
    public class OrganizationalUnitConstraints
    {
        public const int MaxNameLength = 256;
        public const int MaxAbbreviationLength = 8;
    }
}
