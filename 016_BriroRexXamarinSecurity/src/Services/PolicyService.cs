using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using BriroRex.Xamarin.Forms.ErrorLogger;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Helpers;
using BriroRex.Xamarin.Security.Wrapper;
using Newtonsoft.Json;

namespace BriroRex.Xamarin.Security.Services
{
    /// <summary>
    /// Keeps the names of the policies the signed-in user satisfies: loaded from the backend with the
    /// stored token, held in memory and, as a JSON list, in SecurityPreferencesWrapper.Policies, so
    /// they are known again after a restart.
    /// </summary>
    public class PolicyService : IPolicyService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;
        private HashSet<string> _policies;

        public PolicyService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
            _policies = new HashSet<string>(JsonConvert.DeserializeObject<List<string>>(SecurityPreferencesWrapper.Policies) ?? new List<string>());
        }

        public void SetPolicies(List<string> policies)
        {
            _policies = new HashSet<string>(policies ?? new List<string>());
            SecurityPreferencesWrapper.Policies = JsonConvert.SerializeObject(_policies);
        }

        public bool Satisfies(string policy) => _policies.Contains(policy);

        public void ClearPolicies() => SetPolicies(null);

        /// <summary>
        /// GETs the satisfied policy names (a JSON list) and keeps them. False when the request fails
        /// or the server does not answer 2xx; the policies kept before stay.
        /// </summary>
        public async Task<bool> GetAllPolicies()
        {
            try
            {
                var response = await _briroRexHttpClient.GetAsync(_apiURLProvider.BasePath() + ApiURLs.PoliciesGetSatisfied);
                if (!response.IsSuccessStatusCode)
                    return false;

                SetPolicies(JsonConvert.DeserializeObject<List<string>>(await response.Content.ReadAsStringAsync()));
                return true;
            }
            catch (Exception e)
            {
                ErrorLogger.LogError(e);
                return false;
            }
        }

        public Task GetAllPoliciesNoTimer() => GetAllPolicies();
    }
}
