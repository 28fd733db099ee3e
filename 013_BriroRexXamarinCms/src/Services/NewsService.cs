/*
 * Fetches news from the CMS API with a conditional GET based on a stored NewsUpdated time. On
 * success it starts preloading every item's thumbnail into the FFImageLoading cache, so images can
 * show without a later download. Afterwards it stores the response's Last-Modified time for the
 * next request. The newsListReq argument is not used in building the request.
 */
using BriroRex.Xamarin.Cms.Facade;
using System.Net.Http;
using BriroRex.Xamarin.Cms.Helpers;
using BriroRex.Cms.Facade.Public.Models.News;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BriroRex.Xamarin.Cms.Wrapper;
using BriroRex.Core.Abstractions.Grid;
using FFImageLoading;
using System;
using System.Linq;

namespace BriroRex.Xamarin.Cms.Services
{
    public class NewsService : INewsService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public NewsService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<GridData<NewsListResItem>> GetListAsync(NewsListReq newsListReq)
        {
            string url = _apiURLProvider.BasePath() + ApiURLs.NewsSync;
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            request.Headers.IfModifiedSince = CMSPrefrencesWrapper.NewsUpdated;
            var response = await _briroRexHttpClient.SendAsync(request);
            // A 304 Not Modified or error reply returns null and leaves NewsUpdated unchanged.
            if (response.IsSuccessStatusCode)
            {
                var newsResonse = JsonConvert.DeserializeObject<GridData<NewsListResItem>>(await response.Content.ReadAsStringAsync());
                if (newsResonse != null && newsResonse.Records.Any())
                {
                    foreach (var newsItem in newsResonse.Records)
                    {
                        if(!string.IsNullOrEmpty(newsItem.ThumbnailImageUrl)){
                            // Preload only fills the image cache, and the 365-day argument sets
                            // how long the cached image counts as valid.
                            ImageService.Instance.LoadUrl(newsItem.ThumbnailImageUrl, TimeSpan.FromDays(365)).Preload();
                        }
                    }
                }
                // If Last-Modified is missing, 2000-01-01 is stored, so the next call asks for all
                // news.
                CMSPrefrencesWrapper.NewsUpdated = response.Content.Headers.LastModified?.UtcDateTime ?? new DateTime(2000, 1, 1);
                return newsResonse;
            }
            return null;
        }
    }
}
