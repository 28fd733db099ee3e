using BriroRex.Xamarin.Comm.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Resolvers;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Resolvers
{
    /// <summary>
    /// Gives each activity feed entry a template that builds its card through the item resolver.
    /// </summary>
    public class FeedDataTemplateSelector : DataTemplateSelector
    {
        private readonly IFeedItemResolver _feedItemResolver;

        public FeedDataTemplateSelector(IFeedItemResolver feedItemResolver)
        {
            _feedItemResolver = feedItemResolver;
        }

        protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
        {
            var entry = (ActivityFeedEntryGetListItemModel)item;
            return new DataTemplate(() => _feedItemResolver.ResolveFeedItem(entry.ActivityType, entry.EntityId));
        }
    }
}
