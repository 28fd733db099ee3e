/*
 * Bounds a round's capacity as a number from 1 to 1000, not as a length.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class PromotionRoundConstraints
    {
        public const int MinCapacityValue = 1;
        public const int MaxCapacityValue = 1000;
    }
}
