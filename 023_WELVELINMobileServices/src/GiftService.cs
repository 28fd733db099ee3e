/*
 * Client for the gift endpoints. The unseen count, the list and the details are GETs, while
 * opening a gift is a PUT with a JSON body. Every method composes its URL from the provider's base
 * path and parses the body with Newtonsoft.Json when the status is accepted; otherwise it returns
 * null. Callers must therefore treat null as a failed call that carries no further detail. The
 * methods share only the injected client and URL provider and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.Gift;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services
{
    public class GiftService : IGiftService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public GiftService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<GiftGetUnseenCountRes> GetUnseenCountAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Gifts/GetUnseenCount";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<GiftGetUnseenCountRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }

        public async Task<IEnumerable<GiftGetListResItem>> GetListAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Gifts/GetList";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                // An empty JSON array yields an empty sequence, so null here means the status was
                // not a success.
                return JsonConvert.DeserializeObject<IEnumerable<GiftGetListResItem>>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }

        public async Task<GiftGetDetailsRes> GetDetailsAsync(GiftGetDetailsReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Gifts/GetDetails";

            // The details parameters go in the query string built from the request object, not in
            // a body.
            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<GiftGetDetailsRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
        public async Task<GiftOpenRes> OpenAsync(GiftOpenReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Gifts/Open";

            // The request object is serialised to JSON and sent as the PUT body.
            var httpResponse = await _briroRexHttpClient.PutAsJsonAsync(_serviceURL, req);

            // Unlike the GET methods, only a status of exactly 200 is accepted here. Any other
            // success code, such as 201 or 204, still gives null.
            if (httpResponse.StatusCode == HttpStatusCode.OK)
            {
                return JsonConvert.DeserializeObject<GiftOpenRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;

        }
    }
}
