/*
 * Returns the single Connect settings entry that IConnectConfigurationCache.Load takes.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Cache
{
    public interface IConnectConfigurationEntryProvider
    {
        ConnectConfigurationCacheEntry Get();
    }
}
