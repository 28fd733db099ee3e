/*
 * Reads catalogue offers from the API. Offer details come by GET with the request as query string,
 * and a paged list comes back in a grid wrapper. Before the list is returned, each record's
 * thumbnail is downloaded into the FFImageLoading cache, one after another. The list result
 * therefore arrives only after every thumbnail has been attempted. Non-success responses give
 * null.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using Newtonsoft.Json;
using FFImageLoading;
using FFImageLoading.Work;
using FFImageLoading.Helpers;
using BriroRex.Xamarin.Forms.ErrorLogger;

namespace WELVELIN.Mobile.Services
{
    public class ProductService : IProductService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public ProductService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<CatalogueOfferDetailsRes> GetDetailsAsync(CatalogueOfferDetailsReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/CatalogueOffers/GetDetails";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<CatalogueOfferDetailsRes>(await httpResponse.Content.ReadAsStringAsync());

            }
            return null;
        }

        public async Task<GridData<CatalogueOfferListResItem>> GetListAsync(CatalogueOfferListReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/CatalogueOffers/GetList";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL + "?" + req.AsQueryString());

            if (httpResponse.IsSuccessStatusCode)
            {
                var res = JsonConvert.DeserializeObject<GridData<CatalogueOfferListResItem>>(await httpResponse.Content.ReadAsStringAsync());

                // The null and Any checks skip the preload when the body parses to nothing or
                // holds no records. The grid is still returned as it is.
                if(res != null && res.Records.Any())
                {
                    foreach (var record in res.Records)
                    {
                        // Records with a null or empty thumbnail address are passed over, since
                        // there is nothing to load.
                        if (!string.IsNullOrEmpty(record.ThumbnailImageUrl))
                        {
                            try
                            {
                                // Each preload is awaited in turn, so the list call lasts as long
                                // as all the downloads together. The 120-day span sets how long
                                // each image stays cached.
                                await FFImageLoading.ImageService.Instance.LoadUrl(record.ThumbnailImageUrl, TimeSpan.FromDays(120)).PreloadAsync();
                            }
                            catch (Exception ex)
                            {
                                // A failing image is logged and swallowed, so one broken thumbnail
                                // does not lose the whole page of offers.
                                ErrorLogger.LogError(ex);
                            }

                        }
                    }
                }

                return res;
            }
            return null;
        }
    }
}
