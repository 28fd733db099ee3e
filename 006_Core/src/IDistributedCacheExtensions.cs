/*
 * Stores values in a distributed cache as strings: timestamps as the decimal text of
 * DateTime.ToBinary, and other objects as Newtonsoft JSON. The readers reverse this. They return
 * null or default when the key holds no text, and throw when a timestamp string is not a number.
 */
using Microsoft.Extensions.Caching.Distributed;
using Newtonsoft.Json;
using System;
using System.Threading.Tasks;

public static class IDistributedCacheExtensions
{
    public static async Task SetTimestampAsync(this IDistributedCache cache, string key)
    {
        // ToBinary keeps the local Kind, so FromBinary later gives back a Local DateTime adjusted
        // to the reading machine's zone.
        await cache.SetStringAsync(key, DateTime
            .Now
            .ToBinary()
            .ToString()
        );
    }

    public static async Task<DateTime?> GetTimestampAsync(this IDistributedCache cache, string key)
    {
        string timestamp = await cache.GetStringAsync(key);

        if (string.IsNullOrWhiteSpace(timestamp))
            return null;

        if (!long.TryParse(timestamp, out long value))
            throw new Exception($"Invalid timestamp value {timestamp} for key {key}!");

        return DateTime.FromBinary(value);
    }

    public static T Get<T>(this IDistributedCache cache, string key)
    {
        string stringValue = cache.GetString(key);

        if (stringValue.IsEmpty())
            return default;

        // Cached text of "null" also deserializes to the default of T.
        return JsonConvert.DeserializeObject<T>(stringValue);
    }

    public static async Task<T> GetAsync<T>(this IDistributedCache cache, string key)
    {
        string stringValue = await cache.GetStringAsync(key);

        if (stringValue.IsEmpty())
            return default;

        return JsonConvert.DeserializeObject<T>(stringValue);
    }

    public static void Set<T>(this IDistributedCache cache, string key, T value)
    {
        string stringValue = JsonConvert.SerializeObject(value);

        cache.SetString(key, stringValue);
    }

    public static async Task SetAsync<T>(this IDistributedCache cache, string key, T value)
    {
        string stringValue = JsonConvert.SerializeObject(value);

        await cache.SetStringAsync(key, stringValue);
    }
}
