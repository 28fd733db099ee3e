/*
 * Paging request for catalogue offers, optionally narrowed by search term and product category.
 * Null leaves either filter unset.
 */
using BriroRex.Core.Abstractions.Grid;

namespace WELVELIN.Public.Facade.Models.CatalogueOffer
{
    public class CatalogueOfferListReq : GridPaginationOptions
    {
        #region Public Properties
        
        public string SearchTerm { get; set; }
        
        public int? ProductCategoryId { get; set; }
        
        #endregion
    }
}
