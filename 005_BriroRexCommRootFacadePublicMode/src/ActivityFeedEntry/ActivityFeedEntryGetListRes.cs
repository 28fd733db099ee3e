/*
 * Response for the activity feed list: a sequence of nested entries, each with an integer id, an
 * activity type string and an entity id, plus a content hash string.
 */
using System.Collections.Generic;

namespace BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry
{
    public class ActivityFeedEntryGetListRes
    {
        public class ActivityFeedEntry
        {
             public int Id { get; set; }

             public string ActivityType { get; set; }

             public int EntityId { get; set; }
        }

        public IEnumerable<ActivityFeedEntry> ActivityFeedEntries { get; set; }

        public string ContentHash { get; set; }
    }
}
