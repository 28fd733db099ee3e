using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Dal.Context;
using BriroRex.Xamarin.Comm.Dal.Entities;
using BriroRex.Xamarin.Comm.Facade.Repositories;
using BriroRex.Xamarin.Comm.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Wrapper;
using SQLite;

namespace BriroRex.Xamarin.Comm.Repositories
{
    /// <summary>
    /// Keeps the local activity feed table in step with the latest server list, as the inbox
    /// repository does for messages.
    /// </summary>
    public class ActivityFeedEntryRepository : IActivityFeedEntryRepository
    {
        private readonly ICommDbContext _commDbContext;

        public ActivityFeedEntryRepository(ICommDbContext commDbContext)
        {
            _commDbContext = commDbContext;
        }

        /// <summary>
        /// Replaces the stored set with the given list in one transaction: rows whose Id is absent
        /// are deleted, the rest are inserted or overwritten. A null or empty list leaves the table
        /// untouched.
        /// </summary>
        public async Task CreateAsync(ActivityFeedEntryGetListRes res)
        {
            if (res.ActivityFeedEntries == null || !res.ActivityFeedEntries.Any())
                return;

            void SqlAction(SQLiteConnection connection)
            {
                var ids = res.ActivityFeedEntries.Select(e => e.Id).ToList();
                foreach (var stale in connection.Table<ActivityFeedEntry>().ToList().Where(e => !ids.Contains(e.Id)))
                    connection.Delete(stale);

                foreach (var entry in res.ActivityFeedEntries)
                    connection.InsertOrReplace(new ActivityFeedEntry { Id = entry.Id, ActivityType = entry.ActivityType, EntityId = entry.EntityId });
            }

            try
            {
                await _commDbContext.RunInTransactionAsync(SqlAction);
            }
            catch
            {
                // A cleared hash makes the next request fetch the whole feed again.
                CommPreferencesWrapper.ActivityFeedEntryContentHash = null;
                throw;
            }
        }

        /// <summary>
        /// Newest first (highest Id).
        /// </summary>
        public async Task<IEnumerable<ActivityFeedEntryGetListItemModel>> GetAllAsync()
        {
            var entries = await _commDbContext.ActivityFeedEntries.ToListAsync();

            return entries.OrderByDescending(e => e.Id).Select(e => new ActivityFeedEntryGetListItemModel
            {
                Id = e.Id,
                ActivityType = e.ActivityType,
                EntityId = e.EntityId
            }).ToList();
        }
    }
}
