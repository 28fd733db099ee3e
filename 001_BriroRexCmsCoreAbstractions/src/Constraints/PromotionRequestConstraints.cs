/*
 * Bounds for promotion requests: text lengths for the response, message, first name and last name,
 * plus a numeric quantity range.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class PromotionRequestConstraints
    {
        public const int MinResponseLength = 5;
        public const int MaxResponseLength = 2000;
        public const int MinMessageLength = 5;
        public const int MaxMessageLength = 2000;
        /// <summary>
        /// Unlike the other pairs, these bound a value, not a length: a quantity may be from 1 to
        /// 1000.
        /// </summary>
        public const int MinQuantityValue = 1;
        public const int MaxQuantityValue = 1000;
        public const int MinFirstNameLength = 2;
        public const int MaxFirstNameLength = 100;
        public const int MinLastNameLength = 2;
        public const int MaxLastNameLength = 100;
    }
}
