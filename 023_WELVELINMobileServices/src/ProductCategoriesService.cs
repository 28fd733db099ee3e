/*
 * Fetches the product-category selection list with one GET to the category endpoint and parses the
 * JSON array with Newtonsoft.Json. A non-success status gives null rather than an empty sequence,
 * so callers should check for null before enumerating.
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
using WELVELIN.Public.Facade.Models.CatalogueOffer;
using WELVELIN.Public.Facade.Models.ProductCategory;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services
{
    public class ProductCategoriesService : IProductCategoriesService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public ProductCategoriesService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IEnumerable<ProductCategorySelectResItem>> GetSelectAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/ProductCategories/GetSelect";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                // The sequence comes straight from the JSON array: an empty array gives an empty
                // sequence, not null.
                return JsonConvert.DeserializeObject<IEnumerable<ProductCategorySelectResItem>>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
    }
}
