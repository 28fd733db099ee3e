// Stand-in for Prism.Ioc.IContainerExtension (Prism.Core), written from the callers.
namespace Prism.Ioc
{
    /// <summary>
    /// The container as both registry and provider.
    /// </summary>
    public interface IContainerExtension : IContainerProvider, IContainerRegistry
    {
    }
}
