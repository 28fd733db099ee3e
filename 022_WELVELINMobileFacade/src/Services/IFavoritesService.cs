/*
 * Declares favorites operations: an upsert from an update request and a parameterless list.
 */
using WELVELIN.Public.Facade.Models.Favorite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IFavoritesService
    {
        /// <summary>
        /// The result is a nullable bool, so callers must handle null as well as true and false.
        /// </summary>
        Task<bool?> UpsertAsync(FavoriteUpdateReq req);

        Task<IEnumerable<FavoriteListResItem>> GetListAsync();
    }
}
