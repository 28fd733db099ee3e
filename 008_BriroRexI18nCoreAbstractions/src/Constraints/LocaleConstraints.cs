/*
 * Length bounds for locale names and IETF language tags, held as compile-time constants.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class LocaleConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 100;
        public const int MinIetfTagLength = 2;
        public const int MaxIetfTagLength = 10;
    }
}
