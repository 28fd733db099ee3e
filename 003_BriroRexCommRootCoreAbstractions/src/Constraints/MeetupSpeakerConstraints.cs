/*
 * Holds the maximum length of a meetup speaker's short description.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MeetupSpeakerConstraints
    {
        public const int MaxShortDescriptionLength = 120;
    }
}
