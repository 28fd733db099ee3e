/*
 * Carries the Id of the meetup session whose details are requested.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.MeetupSession
{
    public class MeetupSessionGetDetailsReq
    {
        public int Id { get; set; }
    }
}
