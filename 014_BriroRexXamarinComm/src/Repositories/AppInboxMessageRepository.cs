/*
 * Keeps a local SQLite copy of the app inbox in step with the server and reads it back for the UI.
 * A server list is written in one transactional action that deletes stored rows missing from the
 * list and upserts the rest. Reads turn stored rows into bindable list items sorted by descending
 * Id, or into a single details response. Marking a message viewed updates its stored row, and all
 * database access goes through the injected ICommDbContext.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage;
using BriroRex.Xamarin.Comm.Dal.Context;
using BriroRex.Xamarin.Comm.Dal.Entities;
using BriroRex.Xamarin.Comm.Facade.Repositories;
using BriroRex.Xamarin.Comm.Models;
using BriroRex.Xamarin.Comm.Wrapper;

namespace BriroRex.Xamarin.Comm.Repositories {
    public class AppInboxMessageRepository : IAppInboxMessageRepository {
        readonly ICommDbContext _commDbContext;

        public AppInboxMessageRepository(ICommDbContext commDbContext) {
            _commDbContext = commDbContext;
        }

        /// <summary>
        /// With a null or empty message list nothing runs, so an empty server list leaves the old
        /// rows in place. For example, stored Ids 1, 2, 3 and incoming Ids 2, 4 delete 1 and 3,
        /// then write 2 and 4.
        /// </summary>
        public async Task CreateAsync(AppInboxMessageGetListRes req) {
            void SqlAction(SQLite.SQLiteConnection connection) {
                var allIdsOfInbox = req.AppInboxMessages.Select(s => s.Id);
                // The stored Ids are read into a list first, so the "not in the incoming set"
                // filter runs in memory.
                var allIdsToDelete = connection.Query<AppInboxMessage>("Select Id from AppInboxMessage")
                    .Select(x => x.Id)
                    .ToList()
                    .Where(x => !allIdsOfInbox.Contains(x))
                    .ToList();

                if (allIdsToDelete.Any()) {
                    string deleteIds = string.Join(",", allIdsToDelete);
                    // The Ids are integers joined into one IN list, so a single statement removes
                    // every stale row.
                    connection.Execute("delete from AppInboxMessage where Id in (" + deleteIds + ");");
                }

                foreach (var appInboxMessage in req.AppInboxMessages) {
                    var item = new AppInboxMessage {
                        Id = appInboxMessage.Id,
                        Body = appInboxMessage.Body,
                        PageIdentifier = appInboxMessage.PageIdentifier,
                        PagePrefix = appInboxMessage.PagePrefix,
                        Title = appInboxMessage.Title,
                        ViewedAt = appInboxMessage.ViewedAt,
                        VisibleFromFormatted = appInboxMessage.VisibleFromFormatted
                    };
                    // InsertOrReplace overwrites any row with the same Id, so even a local
                    // ViewedAt takes the server's value.
                    connection.InsertOrReplace(item);
                }
            }

            if (req.AppInboxMessages != null && req.AppInboxMessages.Any()) {
                try {
                    await _commDbContext.RunInTransactionAsync(SqlAction);
                } catch {
                    // On any failure the saved inbox content hash is cleared and the same
                    // exception is rethrown.
                    CommPreferencesWrapper.AppInboxMessageContentHash = null;
                    throw;
                }
            }
        }

        public async Task<IEnumerable<AppInboxMessageListItemModel>> GetAllAsync() {
            var appInboxMessages = await _commDbContext.AppInboxMessages.ToListAsync();

            // The null-conditional yields null instead of an empty list when the query gives null.
            return appInboxMessages?.OrderByDescending(aim => aim.Id).Select(aim => new AppInboxMessageListItemModel {
                Id = aim.Id,
                Body = aim.Body,
                SeenByUser = aim.ViewedAt.HasValue,
                SentAt = aim.VisibleFromFormatted,
                Title = aim.Title,
            }).ToList();
        }

        public async Task<AppInboxMessageGetDetailsRes> GetDetailsAsync(int id) {
            var appInboxMessageEntity =
                await _commDbContext.AppInboxMessages.Where(aim => aim.Id == id).FirstOrDefaultAsync();

            if (appInboxMessageEntity != null) {
                return new AppInboxMessageGetDetailsRes {
                    Id = appInboxMessageEntity.Id,
                    Body = appInboxMessageEntity.Body,
                    Title = appInboxMessageEntity.Title,
                    VisibleFromFormatted = appInboxMessageEntity.VisibleFromFormatted,
                    PageIdentifier = appInboxMessageEntity.PageIdentifier,
                    PagePrefix = appInboxMessageEntity.PagePrefix,
                    ViewedAt = appInboxMessageEntity.ViewedAt
                };
            }

            // Callers get null when no stored row has this Id.
            return null;
        }

        public async Task<IEnumerable<AppInboxMessageListItemModel>> SearchAsync(string searchTerm) {
            // Title and Body are each compared in lowercase, so "Invoice" also matches "invoice"
            // in either field.
            var appInboxMessages = await _commDbContext.AppInboxMessages
                .Where(aim => aim.Title.ToLower().Contains(searchTerm.ToLower()) || aim.Body.ToLower().Contains(searchTerm.ToLower())).ToListAsync();

            return appInboxMessages?.OrderByDescending(aim => aim.Id).Select(aim => new AppInboxMessageListItemModel {
                Id = aim.Id,
                Body = aim.Body,
                SeenByUser = aim.ViewedAt.HasValue,
                SentAt = aim.VisibleFromFormatted,
                Title = aim.Title,
            }).ToList();
        }

        /// <summary>
        /// Marks the stored row as viewed now; an Id with no stored row changes nothing.
        /// </summary>
        public async Task SetViewedAtAsync(int id) {
            var appInboxMessageEntity =
                await _commDbContext.AppInboxMessages.Where(aim => aim.Id == id).FirstOrDefaultAsync();
            if (appInboxMessageEntity == null)
                return;
            // Any earlier ViewedAt is overwritten with the current UTC time.
            appInboxMessageEntity.ViewedAt = System.DateTime.UtcNow;

            // Changing the fetched entity does nothing on its own; UpdateAsync writes the change
            // back.
            await _commDbContext.UpdateAsync(appInboxMessageEntity);
        }
    }
}
