/*
 * Caps gift takeover instructions at 1000 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class GiftConstraints
    {
        public const int MaxTakeoverInstructionsLength = 1000;
    }
}
