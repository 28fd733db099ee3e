/*
 * Holds the maximum length of an SMS message's text, 918 characters.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class SmsMessageContentConstraints
    {
        public const int MaxTextLength = 918;
    }
}
