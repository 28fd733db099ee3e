/*
 * Reads cashback balance data. Details for a single balance come by GET with query parameters, and
 * a paged grid comes by POST with the request serialised as JSON. Both methods parse a success
 * body with Newtonsoft.Json and return null on any other status. Because the grid request travels
 * in the body instead of the URL, the whole request object reaches the server as one JSON
 * document.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services.Services
{
    public class CashbackBalanceService : ICashbackBalanceService
    {
        private readonly BriroRexHttpClient _httpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public CashbackBalanceService(
            IApiURLProvider apiURLProvider,
            BriroRexHttpClient httpClient)
        {
            _httpClient = httpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<CashbackBalanceGetDetailsRes> GetDetailsAsync(CashbackBalanceGetDetailsReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/CashbackBalances/GetDetails";

            // The details request is flattened into query parameters after '?'.
            var httpResponse = await _httpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<CashbackBalanceGetDetailsRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }

        public async Task<GridData<CashbackBalanceGetGridResItem>> GetGridAsync(CashbackBalanceGetGridReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/CashbackBalances/GetGrid";

            // POST is used rather than GET, and the grid request object becomes the JSON body.
            var httpResponse = await _httpClient.PostAsJsonAsync(_serviceURL, req);

            if (httpResponse.IsSuccessStatusCode)
            {
                // The grid wrapper is returned as parsed, with no further processing of its
                // records.
                return JsonConvert.DeserializeObject<GridData<CashbackBalanceGetGridResItem>>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
    }
}
