/*
 * SQLite-backed local news cache. SyncAsync mirrors a server list into the News table in one
 * transaction: rows whose Id is absent from the list are deleted, then every item is inserted or
 * replaced; a null or empty list changes nothing, and a failure resets the saved news update time
 * before rethrowing. GetAllAsync counts matches for an optional search, takes one page and maps
 * rows back to list items, while GetDetailsAsync returns one item by Id or null.
 */
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Xamarin.Cms.Dal.Context;
using BriroRex.Xamarin.Cms.Dal.Entities;
using BriroRex.Xamarin.Cms.Facade.Repositories;
using BriroRex.Xamarin.Cms.Wrapper;
using BriroRex.Xamarin.Forms.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Repositories
{
    public class NewsRepository : INewsRepository
    {
        private readonly ICmsDbContext _cmsDbContext;

        public NewsRepository(ICmsDbContext cmsDbContext)
        {
            _cmsDbContext = cmsDbContext;
        }

        public async Task SyncAsync(IEnumerable<NewsListResItem> req)
        {
            Action<SQLite.SQLiteConnection> transactionAction = connection =>
            {
                var newsIds = req.Select(s => s.Id);

                // Reads all stored Ids and keeps those missing from the incoming list; stored
                // 1,2,3 with incoming 2,3,4 leaves 1 to delete.
                var existingIds = connection.Query<News>("Select Id from News").Select(x => x.Id).ToList()
                                  .Where(x => !newsIds.Contains(x)).ToList();

                if (existingIds.Any())
                {
                    var commaSeparated = string.Join(",", existingIds);
                    // The Ids are ints, so joining them, for example 1,5, forms a plain IN clause.
                    var query = $"delete from News where Id in ({ commaSeparated});";
                    connection.Execute(query);
                }

                foreach (var news in req)
                {
                    var newsInsertUpdate = new News
                    {
                        Id = news.Id,
                        ImageUrl = news.ThumbnailImageUrl,
                        Name = news.Name,
                        Published = news.VisibleFrom.DateTime,
                        ShortDescription = news.ShortDescription,
                        MobileContent = news.MobileContent,
                        WebUrl = news.WebUrl
                    };

                    // Adds new Ids and overwrites existing rows whole; LastUpdated is not
                    // assigned, so written rows hold the default DateTime.
                    connection.InsertOrReplace(newsInsertUpdate);
                }
            };


            if (req != null && req?.Any() == true)
            {
                try
                {
                    await _cmsDbContext.RunInTransactionAsync(transactionAction);
                }
                catch
                {
                    // Sets the saved news update time to a fixed early value converted to UTC,
                    // then rethrows the original exception.
                    CMSPrefrencesWrapper.NewsUpdated = new DateTime(2000, 1, 1).ToUniversalTime();
                    throw;
                }
            }
        }

        public async Task<PaginationModel<NewsListResItem>> GetAllAsync(int page, int pageSize, string searchTerm)
        {
            var query = _cmsDbContext.News;

            if (!string.IsNullOrEmpty(searchTerm))
            {
                // Matches name or mobile content case-insensitively by lowering both sides before
                // the Contains check.
                query = query.Where(q => q.Name.ToLower().Contains(searchTerm.ToLower()) ||
                                         q.MobileContent.ToLower().Contains(searchTerm.ToLower()));
            }
            // Counted after filtering but before paging, so TotalCount covers every match.
            var totalItemsCount = await query.CountAsync();

            // Page is 1-based: page 2 with pageSize 10 skips 10 rows and takes the next 10.
            query = query.Skip((page - 1) * pageSize).Take(pageSize);

            var newsEntities = await query.OrderByDescending(x => x.Published).ToListAsync();

            if (newsEntities != null)
            {
                // List items built here carry no MobileContent or WebUrl; only GetDetailsAsync
                // fills those.
                var newsList = newsEntities.Select(n => new NewsListResItem
                {
                    Id = n.Id,
                    Name = n.Name,
                    VisibleFrom = n.Published,
                    ShortDescription = n.ShortDescription,
                    ThumbnailImageUrl = n.ImageUrl
                }).ToList();

                return new PaginationModel<NewsListResItem>
                {
                    TotalCount = totalItemsCount,
                    Items = newsList
                };
            }
            return null;
        }

        public async Task<NewsListResItem> GetDetailsAsync(int id)
        {
            // Yields null when no row has this Id, which the method passes on.
            var newsEntity = await _cmsDbContext.News.Where(n => n.Id == id).FirstOrDefaultAsync();
            if (newsEntity != null)
            {
                return new NewsListResItem
                {
                    ThumbnailImageUrl = newsEntity.ImageUrl,
                    Name = newsEntity.Name,
                    ShortDescription = newsEntity.ShortDescription,
                    MobileContent = newsEntity.MobileContent,
                    VisibleFrom = newsEntity.Published,
                    WebUrl = newsEntity.WebUrl
                };
            }
            return null;
        }
    }
}
