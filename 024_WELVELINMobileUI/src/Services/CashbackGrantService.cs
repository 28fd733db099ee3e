/*
 * Fetches one page of cashback grants from the API. The request object is turned into the query
 * string of a GET to the grant list endpoint, and a successful JSON body is deserialized into grid
 * data. The base URL is read from the injected provider on every call.
 */
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;

using BriroRex.Core.Abstractions.Grid;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CashbackGrant;
using System;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.Services
{
    public  class CashbackGrantService : ICashbackGrantService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public CashbackGrantService(IApiURLProvider apiURLProvider,
            BriroRexHttpClient briroRexHttpClient)
       
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<GridData<CashbackGrantListResItem>> GetListAsync(CashbackGrantListReq req)
        {
            var url = $"{_apiURLProvider.BasePath()}/Api/CashbackGrants/GetList";
            var response = await _briroRexHttpClient.GetAsync($"{url}?{(req as object).AsQueryString()}");
            if (response.IsSuccessStatusCode)
            {

                return JsonConvert.DeserializeObject<GridData<CashbackGrantListResItem>>(await response.Content.ReadAsStringAsync());

            }
            // Any non-success status gives null instead of an exception, so callers must check for
            // null.
            return null;
        }
    }
}
