/*
 * Gathers the profile endpoints. Cashback balance, virtual card number, update data and statuses
 * are plain GETs, while update, premium-card resolve and premium-card claim are PUTs with a JSON
 * body. The read methods return the parsed model on any success status and null otherwise. The
 * three write methods also parse a 400 response into the same response model, so server messages
 * reach the caller as an ordinary object instead of null. No state is kept between calls besides
 * the injected client and URL provider.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Core.Abstractions.Grid;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.Facade.Models.Profile;
using WELVELIN.Mobile.Facade.Services;
using WELVELIN.Public.Facade.Models.Profile;
using Newtonsoft.Json;

namespace WELVELIN.Mobile.Services
{
    public class ProfileService : IProfileService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public ProfileService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<ProfileCashbackBalanceRes> GetCashbackBalanceAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/GetCashbackBalance";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<ProfileCashbackBalanceRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
        public async Task<ProfileGetVirtualCardNumberRes> GetVirtualCardNumberAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/GetVirtualCardNumber";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<ProfileGetVirtualCardNumberRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
        public async Task<ProfileGetUpdateRes> GetUpdateAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/GetUpdate";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<ProfileGetUpdateRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
        public async Task<ProfileUpdateResponse> UpdateAsync(WELVELIN.Public.Facade.Models.Profile.ProfileUpdateReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/Update";

            var httpResponse = await _briroRexHttpClient.PutAsJsonAsync(_serviceURL, req);
                        

            // If the client hands back no response object, the caller gets null, just as for any
            // status not handled below.
            if (httpResponse == null)
                return null;
            else 
            {
                var errorResponseMess = new ProfileUpdateResponse();

                // The body is read once, before the status is examined, because both the 400
                // branch and the 200 branch parse the same text.
                var responseAsString = await httpResponse.Content.ReadAsStringAsync();

                // A 400 body is parsed into the same type as a success, so the caller tells the
                // two apart by the model's contents, not by null.
                if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
                {

                    return JsonConvert.DeserializeObject<ProfileUpdateResponse>(responseAsString);
                    
                }
                else if (httpResponse.StatusCode == HttpStatusCode.OK)
                {

                    return JsonConvert.DeserializeObject<ProfileUpdateResponse>(responseAsString);

                }
            }
            // Any status other than 400 or exactly 200, including other 2xx codes, reaches this
            // line and gives null.
            return null;
        }
        public async Task<ProfileGetStatusesRes> GetStatusesAsync()
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/GetStatuses";

            var httpResponse = await _briroRexHttpClient.GetAsync(_serviceURL);

            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<ProfileGetStatusesRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            return null;
        }
        public async Task<ProfileResolvePremiumCardRes> ResolvePremiumCardAsync(ProfileResolvePremiumCardReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/Resolve";

            var httpResponse = await _briroRexHttpClient.PutAsJsonAsync(_serviceURL, req);

            // Here any 2xx status counts as success, unlike the update and claim methods, which
            // accept only exactly 200. A 400 body is still parsed into the same model.
            if (httpResponse.IsSuccessStatusCode)
            {
                return JsonConvert.DeserializeObject<ProfileResolvePremiumCardRes>(await httpResponse.Content.ReadAsStringAsync());
            }
            else if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
                return JsonConvert.DeserializeObject<ProfileResolvePremiumCardRes>(await httpResponse.Content.ReadAsStringAsync());

            // Statuses that are neither a success nor 400, such as 401 or 500, give null.
            return null;
        }
        public async Task<ProfileClaimPremiumCardResponse> ClaimPremiumCardAsync(ProfileClaimPremiumCardReq req)
        {
            string _serviceURL = _apiURLProvider.BasePath() + "/Api/Profiles/ClaimPremiumCard";

            var httpResponse = await _briroRexHttpClient.PutAsJsonAsync(_serviceURL, req);

            
            // Same pattern as UpdateAsync: no response gives null, and a 400 or 200 body is parsed
            // into the response model. Every other status falls through to null.
            if (httpResponse == null)
                return null;
            else
            {
                var errorResponseMess = new ProfileClaimPremiumCardResponse();

                var responseAsString = await httpResponse.Content.ReadAsStringAsync();

                if (httpResponse.StatusCode == HttpStatusCode.BadRequest)
                    return JsonConvert.DeserializeObject<ProfileClaimPremiumCardResponse>(responseAsString);
                else if(httpResponse.StatusCode == HttpStatusCode.OK)
                    return JsonConvert.DeserializeObject<ProfileClaimPremiumCardResponse>(responseAsString);

            }
            return null;
        }
    }
}
