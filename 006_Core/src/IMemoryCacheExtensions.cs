/*
 * Keeps a timestamp in the in-memory cache as the text of DateTime.ToBinary, using NeverRemove
 * priority so that compaction does not evict it. Reading returns null when the key is absent.
 */
using Microsoft.Extensions.Caching.Memory;
using System;

public static class IMemoryCacheExtensions
{
    public static void SetTimestamp(this IMemoryCache cache, string key)
    {
        cache.Set(key, DateTime
            .Now
            .ToBinary()
            .ToString(),
            new MemoryCacheEntryOptions() { Priority = CacheItemPriority.NeverRemove }
        );
    }

    public static DateTime? GetTimestamp(this IMemoryCache cache, string key)
    {
        // This returns false when the stored item is not a string, and the method then returns
        // null.
        bool cacheItemFound = cache.TryGetValue(key, out string timestamp);

        if (cacheItemFound)
        {
            if (!long.TryParse(timestamp, out long value))
                throw new Exception($"Invalid timestamp value {timestamp} for key {key}!");

            return DateTime.FromBinary(value);
        }

        return null;
    }
}
