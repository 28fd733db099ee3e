/*
 * Reads gift campaign data in the same shape as the cashback balance client. Details come by GET
 * with query parameters, and a paged grid comes by POST with the request as a JSON body. Responses
 * with a success status are parsed with Newtonsoft.Json into the details or grid model, and any
 * other status gives null. The two methods share only the injected client and URL provider and can
 * be called in any order.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CasbackBalance;
using WELVELIN.Public.Facade.Models.CashbackProgram;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.GiftCampaign;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services.Services
{
    public class GiftCampaignService : IGiftCampaignService
    {
        private readonly BriroRexHttpClient _httpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public GiftCampaignService(
            IApiURLProvider apiURLProvider,
            BriroRexHttpClient httpClient)
        {
            _httpClient = httpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<GiftCampaignGetDetailsRes> GetDetailsAsync(GiftCampaignGetDetailsReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/GiftCampaigns/GetDetails";

            // The details request is flattened into the query string after '?'.
            var httpResponse = await _httpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<GiftCampaignGetDetailsRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }

        public async Task<GridData<GiftCampaignGetGridResItem>> GetGridAsync(GiftCampaignGetGridReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/GiftCampaigns/GetGrid";

            // The grid request is serialised as the POST body rather than appended to the URL.
            var httpResponse = await _httpClient.PostAsJsonAsync(_serviceURL, req);

            if (httpResponse.IsSuccessStatusCode)
            {
                // The grid wrapper is returned as parsed. Its records are not touched or preloaded
                // here, unlike the catalogue offer list.
                return JsonConvert.DeserializeObject<GridData<GiftCampaignGetGridResItem>>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
    }
}
