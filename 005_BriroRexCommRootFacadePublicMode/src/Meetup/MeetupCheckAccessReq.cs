/*
 * Carries a single meetup Id for the access check request.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupCheckAccessReq
    {
        public int Id { get; set; }
    }
}
