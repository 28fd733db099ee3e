/*
 * Holds maximum lengths for a meetup session's title, descriptions and recording download URL.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MeetupSessionConstraints
    {
        public const int MaxTitleLength = 200;
        public const int MaxDescriptionLength = 2000;
        public const int MaxShortDescriptionLength = 120;
        public const int MaxRecordingDownloadUrl = 1024;
    }
}
