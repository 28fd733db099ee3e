/*
 * Declares asynchronous cashback transaction reads: GridData rows for a list request and details
 * for one transaction from a details request.
 */
using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Public.Facade.Models.CashbackTransaction;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface ITransactionService
    {
        Task<GridData<CashbackTransactionListResItem>> GetListAsync(CashbackTransactionListReq req);

        Task<CashbackTransactionGetDetailsRes> GetDetailsAsync(CashbackTransactionGetDetailsReq req);
    }
}
