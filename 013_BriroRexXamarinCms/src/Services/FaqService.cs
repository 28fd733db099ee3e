/*
 * Downloads FAQs with a conditional GET that sends the last stored update time as
 * If-Modified-Since. After a successful reply it stores the response's Last-Modified time for the
 * next call. The returned list is meant for FaqRepository.SyncAsync.
 */
using BriroRex.Xamarin.Cms.Facade;
using System.Net.Http;
using BriroRex.Xamarin.Cms.Helpers;
using BriroRex.Cms.Facade.Public.Models.Faq;
using System.Collections.Generic;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BriroRex.Xamarin.Cms.Wrapper;
using System;

namespace BriroRex.Xamarin.Cms.Services
{
    public class FaqService : IFaqService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public FaqService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }
        public async Task<IEnumerable<FaqListResItem>> FaqsSyncAsync()
        {
            string url = _apiURLProvider.BasePath() + ApiURLs.FaqsSync;
            // The header goes on this request only, not on the shared client.
            var request = new HttpRequestMessage(HttpMethod.Get, url);
            // The server can use this header to skip content unchanged since the previous sync.
            request.Headers.IfModifiedSince = CMSPrefrencesWrapper.FaqsUpdated;
            var response = await _briroRexHttpClient.SendAsync(request);
            // A 304 Not Modified reply is not a success status, so it yields null and leaves the
            // stored timestamp unchanged.
            if (response.IsSuccessStatusCode)
            {
                var faqRepository = JsonConvert.DeserializeObject<IEnumerable<FaqListResItem>>(await response.Content.ReadAsStringAsync());
                // If Last-Modified is missing, the early fallback date makes the next request
                // fetch everything again.
                CMSPrefrencesWrapper.FaqsUpdated = response.Content.Headers.LastModified ?.UtcDateTime??new DateTime(2000, 1, 1);
                return faqRepository;
            }
            return null;
        }
    }
}
