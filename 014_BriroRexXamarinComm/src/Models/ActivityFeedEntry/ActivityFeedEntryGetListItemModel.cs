/*
 * Plain data holder for one activity feed list entry, with its id, activity type text and related
 * entity id; it raises no change notifications.
 */
using System;

namespace BriroRex.Xamarin.Comm.Models.ActivityFeedEntry
{
    public class ActivityFeedEntryGetListItemModel
    {
        public Int32 Id { get; set; }
        public String ActivityType { get; set; }
        public Int32 EntityId { get; set; }
    }

}
