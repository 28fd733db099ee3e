/*
 * Length bounds for an administrative unit abbreviation: between 2 and 10 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class AdministrativeUnitConstraints
    {
        public const int MinAbbreviationLength = 2;
        public const int MaxAbbreviationLength = 10;
    }
}
