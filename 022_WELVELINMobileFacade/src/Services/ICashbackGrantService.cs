/*
 * Declares one asynchronous query returning cashback grants as GridData rows for the given list
 * request.
 */
using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Public.Facade.Models.CashbackGrant;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface ICashbackGrantService
    {
        Task<GridData<CashbackGrantListResItem>> GetListAsync(CashbackGrantListReq req);
    }
}
