/*
 * Sends a keyed reference-type value asynchronously for cache synchronization.
 */
using System.Threading.Tasks;

namespace BriroRex.Core.Abstractions.Cache;
public interface ICacheSynchronizer
{
    Task SendAsync<T>(string key, T value) where T : class;
}
