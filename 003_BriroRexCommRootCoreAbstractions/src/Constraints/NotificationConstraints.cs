/*
 * Sets minimum lengths for notification content and subject, and a maximum for the subject only;
 * content has no maximum here.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class NotificationConstraints
    {
        public const int MinContentLength = 5;

        public const int MinSubjectLength = 5;
        public const int MaxSubjectLength = 1024;
    }
}
