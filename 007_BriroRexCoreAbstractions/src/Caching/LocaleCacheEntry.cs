/*
 * Pairs a locale's numeric id with its IETF language tag.
 */
namespace BriroRex.Core.Abstractions.Caching;

public class LocaleCacheEntry
{
    public int Id { get; set; }
    public string IetfTag { get; set; }
}
