/*
 * Sends favorite updates to the API and reads the favorites list back, building each endpoint from
 * the provider's base path. An upsert goes out as a JSON PUT, and the list arrives as a JSON array
 * that is deserialized into list items. Both methods dispose the response and return null when the
 * status is not a success.
 */
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.Favorite;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.Services
{
    public class FavoritesService : IFavoritesService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public FavoritesService(IApiURLProvider apiURLProvider,
            BriroRexHttpClient briroRexHttpClient)

        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        /// <summary>
        /// The return type is a nullable bool, so a failed PUT gives null and never false; callers
        /// must test for true or null.
        /// </summary>
        public async Task<bool?> UpsertAsync(FavoriteUpdateReq req)
        {
            var url = $"{_apiURLProvider.BasePath()}/Api/Favorites/Upsert";
            using (var response = await _briroRexHttpClient.PutAsJsonAsync(url, req))
            {
                if (response.IsSuccessStatusCode)
                {
                    return true;
                }
            }
            return null;
        }

        public async Task<IEnumerable<FavoriteListResItem>> GetListAsync()
        {
            var url = $"{_apiURLProvider.BasePath()}/Api/Favorites/GetList";
            // The body is read inside the using block, before the response is disposed.
            using (var response = await _briroRexHttpClient.GetAsync(url))
            {
                if (response.IsSuccessStatusCode)
                {
                    return JsonConvert.DeserializeObject<IEnumerable<FavoriteListResItem>>(await response.Content.ReadAsStringAsync());
                }
            }
            return null;
        }
    }
}
