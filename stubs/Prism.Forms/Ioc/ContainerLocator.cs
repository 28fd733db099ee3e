// Stand-in for Prism.Ioc.ContainerLocator (Prism.Core), written from the callers.
namespace Prism.Ioc
{
    /// <summary>
    /// The application's container, for the view model locator.
    /// </summary>
    internal static class ContainerLocator
    {
        internal static IContainerExtension Container { get; set; }
    }
}
