/*
 * Carries the Id of the speaker whose details are requested.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.MeetupSpeaker
{
    public class MeetupSpeakerGetDetailsReq
    {
        public int Id { get; set; }
    }
}
