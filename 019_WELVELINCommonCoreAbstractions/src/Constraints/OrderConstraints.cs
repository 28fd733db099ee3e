/*
 * Maximum lengths for order text fields: formatted number 20, note 2000, contact phone 20 and
 * contact person name 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class OrderConstraints
    {
        public const int MaxNumberFormattedLength = 20;
        public const int MaxNoteLength = 2000;
        public const int MaxContactPhoneNumberLength = 20;
        public const int MaxContactPersonNameLength = 100;
    }
}
