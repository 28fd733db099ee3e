// Stand-in for Prism.Ioc's generic Resolve extension (Prism.Core), written from the callers.
namespace Prism.Ioc
{
    /// <summary>
    /// Generic form of <see cref="IContainerProvider.Resolve(System.Type)"/>.
    /// </summary>
    public static class ContainerProviderExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider) => (T)provider.Resolve(typeof(T));
    }
}
