/*
 * Paging request for cashback transactions with an optional BranchOfficeId, where null leaves the
 * branch unset.
 */
using BriroRex.Core.Abstractions.Grid;

namespace WELVELIN.Public.Facade.Models.CashbackTransaction
{
    public class CashbackTransactionListReq : GridPaginationOptions
    {
        #region Public Properties
        
        public int? BranchOfficeId { get; set; }
        
        #endregion
    }
}
