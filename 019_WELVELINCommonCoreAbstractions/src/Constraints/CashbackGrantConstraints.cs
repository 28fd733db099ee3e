/*
 * Caps a cashback grant description at 500 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class CashbackGrantConstraints
    {
        public const int MaxDescriptionLength = 500;
    }
}
