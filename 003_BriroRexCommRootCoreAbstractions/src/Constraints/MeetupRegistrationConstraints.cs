/*
 * Holds the maximum length of a meetup registration's rejection reason.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MeetupRegistrationConstraints
    {
        public const int MaxRejectionReasonLength = 1000;
    }
}
