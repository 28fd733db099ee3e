/*
 * Declares a resolver that maps an activity type string and entity id to a ContentView.
 */
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Resolvers
{
    public interface IFeedItemResolver
    {
        ContentView ResolveFeedItem(string activityType, int entityId);
    }
}
