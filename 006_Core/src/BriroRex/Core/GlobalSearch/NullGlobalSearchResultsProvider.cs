/*
 * A global search that performs no search and completes with a null result, registered in
 * CoreServices as the default implementation of the abstraction.
 */
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.GlobalSearch;

namespace BriroRex.Core.GlobalSearch
{
    public class NullGlobalSearchResultsProvider : IGlobalSearchResultsProvider
    {
        public async Task<GlobalSearchRes> SearchAsync(GlobalSearchReq req)
        {
            return await Task.FromResult<GlobalSearchRes>(null);
        }
    }
}
