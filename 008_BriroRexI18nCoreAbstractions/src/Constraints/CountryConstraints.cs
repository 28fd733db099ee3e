/*
 * Length bounds for country names and top-level domains, an upper limit for external ids, and the
 * fixed length of a country code, all as compile-time constants.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class CountryConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 200;
        public const int MinTldLength = 2;
        public const int MaxTldLength = 3;
        public const int MaxExternalIdLength = 50;
        public const int CodeLength = 2;
    }
}
