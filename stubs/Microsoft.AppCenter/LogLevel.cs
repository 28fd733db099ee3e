// Stand-in for Microsoft.AppCenter.LogLevel (Microsoft.AppCenter package).
namespace Microsoft.AppCenter
{
    /// <summary>
    /// How much App Center logs.
    /// </summary>
    public enum LogLevel
    {
        /// <summary>The default.</summary>
        None,
        Verbose
    }
}
