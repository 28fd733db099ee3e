/*
 * Holds the maximum length of an activity feed entry's activity type string.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class ActivityFeedEntryConstraints
    {
        public const int MaxActivityTypeLength = 64;
    }
}
