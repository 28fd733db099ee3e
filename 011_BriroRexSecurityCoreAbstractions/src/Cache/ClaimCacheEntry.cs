namespace BriroRex.Security.Core.Abstractions.Cache
{
    /// <summary>
    /// One claim of a cached principal, kept as its type and value so it serializes plainly.
    /// </summary>
    public class ClaimCacheEntry
    {
        public string Type { get; set; }

        public string Value { get; set; }
    }
}
