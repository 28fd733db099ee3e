/*
 * Carries a single meetup Id for a registration cancellation request.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupCancelRegistrationReq
    {
        public int Id { get; set; }
    }
}
