/*
 * Contract that runs a global search request asynchronously and returns its results.
 */
using BriroRex.Core.Abstractions.GlobalSearch;
using System.Threading.Tasks;

namespace BriroRex.Core.GlobalSearch
{
    public interface IGlobalSearchResultsProvider
    {
        Task<GlobalSearchRes> SearchAsync(GlobalSearchReq req);
    }
}
