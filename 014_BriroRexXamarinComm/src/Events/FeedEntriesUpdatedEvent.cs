/*
 * Prism event whose payload is the whole observable collection of activity feed list items.
 */
using BriroRex.Xamarin.Comm.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Forms.Collections;
using Prism.Events;

namespace BriroRex.Xamarin.Comm.Events
{
    public class FeedEntriesUpdatedEvent : PubSubEvent<ObservableRangeCollection<ActivityFeedEntryGetListItemModel>>
    {

    }
}
