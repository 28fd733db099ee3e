/*
 * Declares product reads built on catalogue offer models: GridData rows for a list request and
 * details for one offer from a details request.
 */
using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IProductService
    {
        Task<GridData<CatalogueOfferListResItem>> GetListAsync(CatalogueOfferListReq req);

        Task<CatalogueOfferDetailsRes> GetDetailsAsync(CatalogueOfferDetailsReq req);
    }
}
