// Stand-in for Prism.IPlatformInitializer (Prism.Forms), written from the callers.
using Prism.Ioc;

namespace Prism
{
    /// <summary>
    /// Registers the platform's own services before the application registers its types.
    /// </summary>
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }
}
