/*
 * Contract for asynchronously requesting grid data of news items described by a list request.
 */
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Core.Abstractions.Grid;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Facade
{
    public interface INewsService
    {
        Task<GridData<NewsListResItem>> GetListAsync(NewsListReq newsListReq);
    }
}
