/*
 * Carries the Id of the meetup whose details are requested.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupGetDetailsReq
    {
        public int Id { get; set; }
    }
}
