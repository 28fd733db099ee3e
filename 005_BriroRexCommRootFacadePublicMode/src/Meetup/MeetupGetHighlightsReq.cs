/*
 * Carries DisplayCount, the number of highlighted meetups requested.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    public class MeetupGetHighlightsReq
    {
        public int DisplayCount { get; set; }
    }
}
