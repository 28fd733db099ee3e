/*
 * Picks a frontend URI from a cached host's name entries. It matches by lower-cased host name with
 * an equal or unset port, or takes the first primary entry, and returns null when nothing matches.
 */
using BriroRex.Core.Abstractions.Caching;
using System.Linq;

public static class HostCacheEntryExtensions
{
    public static string GetFrontendUri(this HostCacheEntry entry, string hostName, int? port)
    {
        return entry.Names
            .Where(n => n.Name == hostName.ToLower())
            .Where(n => n.Port == port || n.Port == null)
            .Select(n => n.FrontendUri)
            .FirstOrDefault();
    }

    public static string GetPrimaryFrontendUri(this HostCacheEntry entry)
    {
        return entry.Names
             .Where(n => n.IsPrimary)
             .Select(n => n.FrontendUri)
             .FirstOrDefault();
    }
}
