/*
 * Prism event that carries a FeedEntryNavigationModel payload to its subscribers.
 */
using BriroRex.Xamarin.Comm.Models.FeedEntryNavigationModel;
using Prism.Events;

namespace BriroRex.Xamarin.Comm.Events
{
    public class FeedEntryOpenDetailsEvent : PubSubEvent<FeedEntryNavigationModel>
    {

    }
}
