/*
 * Keeps FAQ items in a local SQLite store reached through ICmsDbContext, and reads them back
 * sorted for display. SyncAsync makes the Faq table match a given list inside one transaction: it
 * first deletes rows whose ids are not in the list, then inserts or replaces every item. If the
 * transaction throws, the stored FAQ timestamp that FaqService sends as If-Modified-Since is reset
 * to an early date, and the error is rethrown.
 */
using BriroRex.Xamarin.Cms.Facade.Repositories;
using System.Collections.Generic;
using System.Linq;
using BriroRex.Xamarin.Cms.Dal.Context;
using BriroRex.Cms.Facade.Public.Models.Faq;
using BriroRex.Xamarin.Cms.Dal.Entities;
using System.Threading.Tasks;
using BriroRex.Xamarin.Cms.Wrapper;
using System;

namespace BriroRex.Xamarin.Cms.Repositories
{
    public class FaqRepository : IFaqRepository
    {
        private readonly ICmsDbContext _cmsDbContext;

        public FaqRepository(ICmsDbContext cmsDbContext)
        {
            _cmsDbContext = cmsDbContext;
        }

        public async Task<IEnumerable<FaqListResItem>> GetAllAsync()
        {
            var dbRecords = await _cmsDbContext.Faqs.ToListAsync();
            // Items with no Order are sorted last by treating them as int.MaxValue, so Orders 2,
            // null, 1 come out as 1, 2, null.
            if (dbRecords != null)
                return dbRecords.Select(f => new FaqListResItem() { Id = f.Id, Answer = f.Answer, Question = f.Question, Order = f.Order }).OrderBy(x => x.Order ?? int.MaxValue).ToList();
            return null;
        }

        public async Task SyncAsync(IEnumerable<FaqListResItem> req)
        {
            Action<SQLite.SQLiteConnection> act = (connection) =>
            {
                var faqIds = req.Select(s => s.Id);
                List<int> faqIdsFromDb = connection.Query<Faq>("Select Id from Faq").Select(x => x.Id).ToList();
                // These are ids that are stored locally but absent from the incoming list.
                var idsToDelete = faqIdsFromDb.Where(x => !faqIds.Contains(x)).ToList();
                if (idsToDelete.Any())
                {
                    // For example, ids 3 and 7 build "delete from Faq where Id in (3,7);".
                    var ids = string.Join(",", idsToDelete);
                    connection.Execute($"delete from Faq where Id in ({ids});");
                }
                foreach (var faqModel in req)
                {
                    var faq = new Faq
                    {
                        Id = faqModel.Id,
                        Question = faqModel.Question,
                        Answer = faqModel.Answer,
                        Order = faqModel.Order
                    };
                    // New items are added, and rows with a matching key are overwritten with the
                    // incoming values.
                    connection.InsertOrReplace(faq);
                }
            };
            // A null or empty list does nothing, so an empty reply never clears the local table.
            if (req != null && req.Any())
            {
                try
                {
                    await _cmsDbContext.RunInTransactionAsync(act);
                }
                catch
                {
                    // Resetting the timestamp makes the next sync request ask for all FAQs, not
                    // only changes since the failed one.
                    CMSPrefrencesWrapper.FaqsUpdated = new DateTime(year: 2000, month: 01, day: 01).ToUniversalTime();
                    throw;
                }
            }
        }
    }
}
