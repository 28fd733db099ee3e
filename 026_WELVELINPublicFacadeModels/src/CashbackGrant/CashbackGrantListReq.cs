/*
 * Paging request for the cashback grant list, adding nothing to GridPaginationOptions.
 */
using BriroRex.Core.Abstractions.Grid;

namespace WELVELIN.Public.Facade.Models.CashbackGrant
{
    public class CashbackGrantListReq : GridPaginationOptions
    {
        #region Public Methods
        
        #endregion
    }
}
