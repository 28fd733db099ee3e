/*
 * Declares asynchronous game reads: a parameterless list of games and details for a single details
 * request.
 */
using WELVELIN.Public.Facade.Models.Games;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IGameService
    {
        Task<IEnumerable<GameListResItem>> GetListAsync();

        Task<GameDetailsRes> GetDetailsAsync(GameDetailsReq req);
    }
}
