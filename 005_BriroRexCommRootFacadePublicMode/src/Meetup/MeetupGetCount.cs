namespace BriroRex.Comm.Root.Facade.Public.Models.Meetup
{
    /// <summary>
    /// Number of meetups.
    /// </summary>
    public class MeetupGetCount
    {
        /// <summary>
        /// Number of meetups.
        /// </summary>
        public int Count { get; set; }
    }
}
