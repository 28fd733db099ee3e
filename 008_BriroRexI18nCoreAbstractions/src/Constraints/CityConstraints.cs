/*
 * Length bounds for city names and an upper limit for external ids, held as compile-time
 * constants.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class CityConstraints
    {
        public const int MinNameLength = 3;
        public const int MaxNameLength = 200;
        public const int MaxExternalIdLength = 50;
    }
}
