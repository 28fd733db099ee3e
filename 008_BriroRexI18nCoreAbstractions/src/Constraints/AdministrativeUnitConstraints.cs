/*
 * Length bounds for administrative unit abbreviations, plus upper limits for external ids and
 * identifiers, all held as compile-time constants.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class AdministrativeUnitConstraints
    {
        public const int MinAbbreviationLength = 2;
        public const int MaxAbbreviationLength = 10;
        public const int MaxExternalIdLength = 50;
        public const int MaxIdentifierLength = 50;
    }
}
