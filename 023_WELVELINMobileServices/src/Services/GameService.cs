/*
 * Reads game data from the API. Details for one game come by GET with the request as query string,
 * and the full game list comes by GET with no parameters. Each success body is parsed with
 * Newtonsoft.Json, and any other status gives null, so callers must handle null before using the
 * result.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.Games;
using Newtonsoft.Json;


namespace WELVELIN.Mobile.Services.Services
{
    public class GameService : IGameService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public GameService(
            IApiURLProvider apiURLProvider, 
            BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<GameDetailsRes> GetDetailsAsync(GameDetailsReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Games/GetDetails";

            // The request object supplies the query parameters that select which game's details
            // are returned.
            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<GameDetailsRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }

        public async Task<IEnumerable<GameListResItem>> GetListAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Games/GetList";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                // An empty JSON array gives an empty sequence. Null means a non-success status or
                // a body that is the JSON literal null.
                return JsonConvert.DeserializeObject<IEnumerable<GameListResItem>>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
    }
}
