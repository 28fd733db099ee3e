// Stand-in for the Prism.Logging namespace (Prism.Plugin.Logging), written from the callers.
namespace Prism.Logging
{
    /// <summary>
    /// Holds the namespace that a view model imports; nothing in it is called.
    /// </summary>
    internal static class LoggingNamespace
    {
    }
}
