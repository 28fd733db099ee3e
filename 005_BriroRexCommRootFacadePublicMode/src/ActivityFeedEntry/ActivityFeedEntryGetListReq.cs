/*
 * Request for the activity feed list, carrying only a content hash string.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry
{
    public class ActivityFeedEntryGetListReq
    {
        public string ContentHash { get; set; }
    }
}
