/*
 * Request model naming one gift by its Id.
 */
namespace WELVELIN.Public.Facade.Models.Gift
{
    public class GiftGetDetailsReq
    {
        #region Public Properties
        
        public int Id { get; set; }
        
        #endregion
    }
}
