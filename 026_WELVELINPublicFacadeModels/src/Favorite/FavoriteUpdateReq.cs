/*
 * Request setting or clearing the favourite flag of a catalogue offer, with its own Id.
 */
namespace WELVELIN.Public.Facade.Models.Favorite
{
    public class FavoriteUpdateReq
    {
        #region Public Properties

        public int Id { get; set; }
        
        public int CatalogueOfferId { get; set; }

        public bool IsFavorite { get; set; }

        #endregion
    }
}
