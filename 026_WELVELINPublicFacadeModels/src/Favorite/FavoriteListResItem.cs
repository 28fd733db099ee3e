/*
 * One favourite entry, identified only by its catalogue offer Id.
 */
namespace WELVELIN.Public.Facade.Models.Favorite
{
    public class FavoriteListResItem
    {
        #region Public Properties

        public int CatalogueOfferId { get; set; }
        
        #endregion
    }
}
