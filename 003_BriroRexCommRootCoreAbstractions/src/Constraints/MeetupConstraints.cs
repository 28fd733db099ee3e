/*
 * Holds maximum lengths for a meetup's text fields: name, descriptions, streaming and recording
 * URLs, location name, address, place id, formatted address, cancelation reason and identifier. No
 * minimums are set here. The short description cap of 120 is the same as those for sessions,
 * speakers, forum subcategories and topics.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MeetupConstraints
    {
        public const int MaxNameLength = 200;
        public const int MaxDescriptionLength = 2000;
        public const int MaxShortDescriptionLength = 120;
        public const int MaxLiveStreamingUrlLength = 1024;
        public const int MaxRecordingDownloadUrlLength = 1024;
        public const int MaxLocationNameLength = 200;
        public const int MaxAddressLength = 200;
        public const int MaxPlaceIdLength = 500;
        public const int MaxFormattedAddressLength = 500;
        public const int MaxCancelationReasonLength = 1000;
        public const int MaxIdentifierLength = 100;
    }
}
