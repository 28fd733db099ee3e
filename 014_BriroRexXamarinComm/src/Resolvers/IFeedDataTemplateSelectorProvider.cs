/*
 * Declares a provider whose one method returns a Xamarin.Forms DataTemplateSelector.
 */
using Xamarin.Forms;

namespace BriroRex.Xamarin.Comm.Resolvers
{
    public interface IFeedDataTemplateSelectorProvider
    {
        DataTemplateSelector DataTemplateSelector();
    }
}
