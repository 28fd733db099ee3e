/*
 * Holds the maximum length of an SMS message template's type string.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class SmsMessageTemplateConstraints
    {
        public const int MaxTypeLength = 256;
    }
}
