/*
 * Declares asynchronous cashback balance reads: grid rows wrapped in GridData for a grid request,
 * and details for one entry from a details request.
 */
using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface ICashbackBalanceService
    {
        Task<GridData<CashbackBalanceGetGridResItem>> GetGridAsync(CashbackBalanceGetGridReq req);

        Task<CashbackBalanceGetDetailsRes> GetDetailsAsync(CashbackBalanceGetDetailsReq req);
    }
}
