/*
 * Exposes async SQLite table queries for inbox messages and activity feed entries on top of the
 * shared database context.
 */
using BriroRex.Xamarin.Comm.Dal.Entities;
using BriroRex.Xamarin.Dal.Context;
using SQLite;

namespace BriroRex.Xamarin.Comm.Dal.Context
{
    public interface ICommDbContext : IDbContext
    {
        AsyncTableQuery<AppInboxMessage> AppInboxMessages { get; }

        AsyncTableQuery<ActivityFeedEntry> ActivityFeedEntries { get; }
    }
}
