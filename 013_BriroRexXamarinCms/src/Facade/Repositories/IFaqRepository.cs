/*
 * Local FAQ store contract: SyncAsync writes a received FAQ list into storage, and GetAllAsync
 * reads the stored items back.
 */
using BriroRex.Cms.Facade.Public.Models.Faq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Facade.Repositories
{
    public interface IFaqRepository
    {
        Task SyncAsync(IEnumerable<FaqListResItem> req);
        Task<IEnumerable<FaqListResItem>> GetAllAsync();
    }
}
