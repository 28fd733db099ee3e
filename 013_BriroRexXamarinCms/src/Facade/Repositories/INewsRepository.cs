/*
 * Local news store contract implemented by NewsRepository: sync a received list, read one page of
 * an optionally filtered list, or fetch one item by Id.
 */
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Xamarin.Forms.Helpers;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Facade.Repositories
{
    public interface INewsRepository
    {
        Task SyncAsync(IEnumerable<NewsListResItem> req);

        Task<PaginationModel<NewsListResItem>> GetAllAsync(int page, int pageSize, string searchTerm);

        Task<NewsListResItem> GetDetailsAsync(int id);
    }
}
