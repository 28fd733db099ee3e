/*
 * Request model carrying the Id of the one cashback balance to look up.
 */
namespace WELVELIN.Public.Facade.Models.CasbackBalance
{
    public class CashbackBalanceGetDetailsReq
    {
        #region Public Properties

        public int Id { get; set; }
        
        #endregion
    }
}
