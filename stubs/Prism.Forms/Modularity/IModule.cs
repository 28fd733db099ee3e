// Stand-in for Prism.Modularity.IModule (Prism.Core), written from the callers.
using Prism.Ioc;

namespace Prism.Modularity
{
    /// <summary>
    /// A part of the application that registers its types and then starts.
    /// </summary>
    public interface IModule
    {
        void RegisterTypes(IContainerRegistry containerRegistry);

        void OnInitialized(IContainerProvider containerProvider);
    }
}
