namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    /// <summary>
    /// Meetups item to be used in front-end.
    /// </summary>
    public class MeetupGetHighlightsResItem : MeetupGetInfoRes
    {
    }
}
