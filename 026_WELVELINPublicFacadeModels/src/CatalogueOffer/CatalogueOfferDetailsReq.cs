/*
 * Request model naming one catalogue offer by its Id.
 */
namespace WELVELIN.Public.Facade.Models.CatalogueOffer
{
    public class CatalogueOfferDetailsReq
    {
        #region Public Properties

        public int Id { get; set; }
        
        #endregion
    }
}
