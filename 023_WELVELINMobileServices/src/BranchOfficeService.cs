/*
 * Wraps the branch-office read endpoints. Each method builds a URL from the provider's base path
 * and sends a GET through the injected HTTP client. A success body is parsed with Newtonsoft.Json,
 * and any other status gives null. The list call also warms the FFImageLoading cache with every
 * attribute icon before returning the list, so later screens can show the icons from cache.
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
using WELVELIN.Public.Facade.Models.BranchOffice;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using Newtonsoft.Json;
using FFImageLoading;
using FFImageLoading.Work;
using FFImageLoading.Helpers;
using BriroRex.Xamarin.Forms.ErrorLogger;

namespace WELVELIN.Mobile.Services
{
    public class BranchOfficeService : IBranchOfficeService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public BranchOfficeService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<BranchOfficeDetailsRes> GetDetailsAsync(BranchOfficeDetailsReq branchOfficeDetailsReq)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/BranchOffices/GetDetails";

            // The request model becomes a query string appended after '?', so its properties
            // travel as GET parameters and the request has no body.
            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL + "?" + branchOfficeDetailsReq.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<BranchOfficeDetailsRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }

        public async Task<IEnumerable<BranchOfficeListResItem>> GetListAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/BranchOffices/GetList";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {

                // The parsed sequence is returned unchanged after the icon loop, so callers get
                // exactly what the server sent.
                var res = JsonConvert.DeserializeObject<IEnumerable<BranchOfficeListResItem>>(await httpResponse.Content.ReadAsStringAsync());

                foreach (var record in res)
                {
                    foreach (var attribute in record.Attributes)
                    {
                        // Preload is started without being awaited, so the method does not wait
                        // for any download, and icon failures never reach the caller. Each icon is
                        // kept in the cache for 365 days.
                        FFImageLoading.ImageService.Instance.LoadUrl(attribute.IconUrl, TimeSpan.FromDays(365)).Preload();
                    }

                }

                return res;
            }
            return null;
        }
    }
}
