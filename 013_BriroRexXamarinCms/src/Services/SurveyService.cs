/*
 * Wraps the survey endpoints of the API: listing surveys, getting one complete survey, and sending
 * a completed survey. The two read methods return the deserialized body on a 2xx status and null
 * otherwise. CollectAsync also parses 400 replies, so callers can tell validation results apart
 * from other failures.
 */
using BriroRex.Xamarin.Cms.Facade;
using System.Net.Http;
using BriroRex.Xamarin.Cms.Helpers;
using BriroRex.Comm.Root.Facade.Public.Models.Survey;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Cms.Models;
using System.Net;
using System.Collections.Generic;

namespace BriroRex.Xamarin.Cms.Services
{
    public class SurveyService : ISurveyService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public SurveyService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IEnumerable<SurveyListResItem>> GetListAsync()
        {
            string url = _apiURLProvider.BasePath() + ApiURLs.SurveysGetList;
            var response = await _briroRexHttpClient.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                var surveyListResponse = JsonConvert.DeserializeObject<IEnumerable<SurveyListResItem>>(await response.Content.ReadAsStringAsync());

                return surveyListResponse;
            }
            return null;
        }
        public async Task<SurveyGetCompleteRes> GetAsync(SurveyGetCompleteReq req)
        {
            string url = _apiURLProvider.BasePath() + ApiURLs.SurveysGet;
            // The request object's properties are turned into the query string by the
            // AsQueryString extension.
            var response = await _briroRexHttpClient.GetAsync(url + "?" + req.AsQueryString());
            if (response.IsSuccessStatusCode)
            {
                var surveyGetResponse = JsonConvert.DeserializeObject<SurveyGetCompleteRes>(await response.Content.ReadAsStringAsync());

                return surveyGetResponse;
            }
            return null;
        }
        public async Task<SurveyCollectRes> CollectAsync(SurveyCompleteReq req)
        {
            string url = _apiURLProvider.BasePath() + ApiURLs.SurveysCollect;
            var response = await _briroRexHttpClient.PostAsJsonAsync(url, req);
            // A null response from PostAsJsonAsync is passed on as a null result.
            if (response == null)
            {
                return null;
            }
            // This instance is replaced in both branches below and is never returned as it is.
            SurveyCollectRes surveyCollectResponse = new SurveyCollectRes();
            var responseStr = await response.Content.ReadAsStringAsync();
            // The body of a 400 reply is returned as a SurveyCollectRes, so the caller receives
            // what the server reports about the rejected answers.
            if (response.StatusCode == HttpStatusCode.BadRequest)
            {
                surveyCollectResponse = JsonConvert.DeserializeObject<SurveyCollectRes>(responseStr);
                return surveyCollectResponse;
            }
            else if (response.StatusCode == HttpStatusCode.OK)
            {
                surveyCollectResponse = JsonConvert.DeserializeObject<SurveyCollectRes>(responseStr);
                return surveyCollectResponse;
            }
            // Status codes other than 400 and 200, including other 2xx codes, give null.
            return null;
        }

    }
}
