/*
 * Hands out the activity feed's template selector. Each call to DataTemplateSelector builds a new
 * selector, and every selector shares the one resolver injected here.
 */
using BriroRex.Xamarin.Comm.Resolvers;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Resolvers
{
    /// <summary>
    /// Supplies the activity feed's template selector.
    /// </summary>
    public class FeedDataTemplateSelectorProvider : IFeedDataTemplateSelectorProvider
    {
        private readonly IFeedItemResolver _feedItemResolver;

        public FeedDataTemplateSelectorProvider(IFeedItemResolver feedItemResolver)
        {
            _feedItemResolver = feedItemResolver;
        }

        public DataTemplateSelector DataTemplateSelector() => new FeedDataTemplateSelector(_feedItemResolver);
    }
}
