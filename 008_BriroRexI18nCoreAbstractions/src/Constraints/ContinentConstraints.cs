/*
 * Fixed length of a continent code, as one compile-time constant.
 */
namespace BriroRex.I18n.Core.Abstractions.Constraints
{
    public class ContinentConstraints
    {
        public const int CodeLength = 2;
    }
}
