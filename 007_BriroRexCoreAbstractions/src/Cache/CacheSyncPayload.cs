/*
 * Carries a cache key, its string value and that value's type name.
 */
namespace BriroRex.Core.Abstractions.Cache;
public class CacheSyncPayload
{
    public string Key { get; set; }
    public string Value { get; set; }
    public string ValueType { get; set; }
}
