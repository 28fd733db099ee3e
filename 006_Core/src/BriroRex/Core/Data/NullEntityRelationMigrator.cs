/*
 * Do-nothing IEntityRelationMigrator: MigrateAsync ignores its arguments and completes at once.
 */
using System.Threading.Tasks;

namespace BriroRex.Core.Data
{
    public class NullEntityRelationMigrator : IEntityRelationMigrator
    {
        public async Task MigrateAsync(string entityType, int sourceEntityId, int destinationEntityId)
        {
            await Task.CompletedTask;

            // intentional no op
        }
    }
}
