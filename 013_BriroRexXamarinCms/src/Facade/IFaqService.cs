/*
 * Contract that asynchronously returns a sequence of FAQ list items for synchronization.
 */
using BriroRex.Cms.Facade.Public.Models.Faq;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Cms.Facade
{
    public interface IFaqService
    {
        Task<IEnumerable<FaqListResItem>> FaqsSyncAsync();
    }
}
