/*
 * Grid request for cashback balances that adds no members to the pagination options it inherits
 * from GridPaginationOptions.
 */
using BriroRex.Core.Abstractions.Grid;
using System.ComponentModel.DataAnnotations;

namespace WELVELIN.Public.Facade.Models.CasbackBalance
{
    /// <summary>
    /// Get grid request.
    /// </summary>
    public class CashbackBalanceGetGridReq : GridPaginationOptions
    {
        public CashbackBalanceGetGridReq()
        {
        }
    }
}
