/*
 * Carries the Id of the meetup whose summary info is requested.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupGetInfoReq
    {
        public int Id { get; set; }
    }
}
