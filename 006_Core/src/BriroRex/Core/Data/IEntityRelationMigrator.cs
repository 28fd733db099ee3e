/*
 * Contract moving an entity type's relations from one id to another.
 */
using System.Threading.Tasks;

namespace BriroRex.Core.Data
{
    public interface IEntityRelationMigrator
    {
        Task MigrateAsync(string entityType, int sourceEntityId, int destinationEntityId);
    }
}
