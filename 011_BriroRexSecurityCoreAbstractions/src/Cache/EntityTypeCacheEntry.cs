/*
 * Cache record pairing an entity type's integer Id with its Name.
 */
namespace BriroRex.Security.Core.Abstractions.Cache
{
    public class EntityTypeCacheEntry
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
