/*
 * Plugs this library into Prism's module system; its post-initialization hook takes no action.
 */
using Prism.Ioc;
using Prism.Modularity;

namespace BriroRex.Xamarin.Comm
{
    public partial class BriroRexXamarinCommModule : IModule
    {       
        public void OnInitialized(IContainerProvider containerProvider)
        {
           
        }
    }
}
