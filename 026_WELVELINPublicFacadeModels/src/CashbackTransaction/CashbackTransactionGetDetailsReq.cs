/*
 * Request model carrying the Id of the single cashback transaction to fetch.
 */
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.CashbackTransaction
{
    public class CashbackTransactionGetDetailsReq
    {
        #region Public Properties
        
        public int Id { get; set; }
        
        #endregion
    }
}
