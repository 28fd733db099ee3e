// Stand-in for Prism.Modularity's AddModule<T> extension (Prism.Core), written from the callers.
namespace Prism.Modularity
{
    /// <summary>
    /// Generic form of <see cref="IModuleCatalog.AddModule"/>.
    /// </summary>
    public static class ModuleCatalogExtensions
    {
        public static IModuleCatalog AddModule<T>(this IModuleCatalog catalog) where T : IModule => catalog.AddModule(typeof(T));
    }
}
