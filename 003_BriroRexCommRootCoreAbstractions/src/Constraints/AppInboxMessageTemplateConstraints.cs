/*
 * Holds the maximum length of an app inbox message template's type string.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class AppInboxMessageTemplateConstraints
    {
        public const int MaxTypeLength = 256;
    }
}
