using BriroRex.Comm.Root.Core.Abstractions.Indexes;
using BriroRex.Xamarin.Comm.ContentViews;
using BriroRex.Xamarin.Comm.Resolvers;
using Prism.Ioc;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Resolvers
{
    /// <summary>
    /// Builds the card of an activity feed entry: an inbox message card for AppInboxMessage entries,
    /// an empty view for activity types this app does not show.
    /// </summary>
    public class FeedItemResolver : IFeedItemResolver
    {
        private readonly IContainerProvider _containerProvider;

        public FeedItemResolver(IContainerProvider containerProvider)
        {
            _containerProvider = containerProvider;
        }

        public ContentView ResolveFeedItem(string activityType, int entityId)
        {
            if (activityType == ActivityType.AppInboxMessage)
            {
                var card = _containerProvider.Resolve<AppInboxMessageFeedEntry>();
                card.EntityId = entityId;
                return card;
            }

            return new ContentView();
        }
    }
}
