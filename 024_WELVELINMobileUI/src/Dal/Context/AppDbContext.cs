using BriroRex.Xamarin.Cms.Dal.Context;
using BriroRex.Xamarin.Cms.Dal.Entities;
using BriroRex.Xamarin.Comm.Dal.Context;
using BriroRex.Xamarin.Comm.Dal.Entities;
using BriroRex.Xamarin.Dal.Context;
using BriroRex.Xamarin.Dal.Providers;
using SQLite;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.Dal.Context
{
    /// <summary>
    /// The app's one SQLite database, in the file the platform names; it holds the tables of the
    /// Cms module (news, FAQ) and the Comm module (inbox messages, activity feed).
    /// </summary>
    public class AppDbContext : BaseDbContext, ICmsDbContext, ICommDbContext
    {
        public AppDbContext(IDatabasePathProvider databasePathProvider) : base(databasePathProvider.Resolve())
        {
        }

        public AsyncTableQuery<News> News => _connection.Table<News>();

        public AsyncTableQuery<Faq> Faqs => _connection.Table<Faq>();

        public AsyncTableQuery<AppInboxMessage> AppInboxMessages => _connection.Table<AppInboxMessage>();

        public AsyncTableQuery<ActivityFeedEntry> ActivityFeedEntries => _connection.Table<ActivityFeedEntry>();

        /// <summary>Creates the tables that do not exist yet; existing rows stay.</summary>
        public async Task InitDbAsync()
        {
            await _connection.CreateTableAsync<News>();
            await _connection.CreateTableAsync<Faq>();
            await _connection.CreateTableAsync<AppInboxMessage>();
            await _connection.CreateTableAsync<ActivityFeedEntry>();
        }
    }
}
