using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Comm.Models.ActivityFeedEntry;

namespace BriroRex.Xamarin.Comm.Facade.Repositories
{
    /// <summary>
    /// Local SQLite cache of activity feed entries. It stores a server list response and reads back
    /// app-side item models.
    /// </summary>
    public interface IActivityFeedEntryRepository
    {
        /**
         * Stores the Activity Feed Entries in SQLite Database.
         */
        Task CreateAsync(ActivityFeedEntryGetListRes appInboxMessages);

        /**
         * Returns Activity Feed Entries list From SQLite Database.
         */
        Task<IEnumerable<ActivityFeedEntryGetListItemModel>> GetAllAsync();

    }
}
