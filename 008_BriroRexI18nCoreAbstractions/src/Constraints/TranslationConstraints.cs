/*
 * Upper length bound for a translation value, as a compile-time constant.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class TranslationConstraints
    {
        public const int MaxValueLength = 512;
    }
}
