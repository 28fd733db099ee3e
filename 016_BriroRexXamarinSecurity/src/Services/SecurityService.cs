/*
 * Implements the identity and app usage calls by joining the provider's base path with a relative
 * path from ApiURLs and POSTing the request as JSON through the injected BriroRexHttpClient. The
 * identity methods read and deserialize the body for both OK and BadRequest, so validation errors
 * reach callers in the same model as success data. Any other status, and a null response, gives
 * null. Only sign-in parses its OK body as plain text instead of JSON. Registration stores the
 * returned identifier in PreferencesWrapper, and unregistration reports only whether the status
 * was OK.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using BriroRex.Security.Facade.Public.Models.Identity;
using BriroRex.Xamarin.Forms.Extensions;
using BriroRex.Xamarin.Forms.Http;
using BriroRex.Xamarin.Forms.Providers;
using BriroRex.Xamarin.Forms.Wrapper;
using BriroRex.Xamarin.Security.Facade;
using BriroRex.Xamarin.Security.Helpers;
using BriroRex.Xamarin.Security.Models;
using Newtonsoft.Json;
using Xamarin.Forms;
using BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage;

namespace BriroRex.Xamarin.Security.Services
{
    public class SecurityService : ISecurityService
    {
        private readonly BriroRexHttpClient _briroRexHttpClient;
        private readonly IApiURLProvider _apiURLProvider;

        public SecurityService(IApiURLProvider apiURLProvider, BriroRexHttpClient briroRexHttpClient)
        {
            _briroRexHttpClient = briroRexHttpClient;
            _apiURLProvider = apiURLProvider;
        }

        public async Task<IdentityValidateEmailAddress> ValidateEmailAddress(
            IdentityValidateEmailAddressReq identityValidateEmailAddressReq)
        {
            var uriPath = _apiURLProvider.BasePath() + ApiURLs.ValidateEmailAddress;
            var response = await _briroRexHttpClient.PostAsJsonAsync(uriPath, identityValidateEmailAddressReq);
            // A null response from the client ends the call with null before the body is read.
            if (response == null)
                return null;
            var identityValidateEmailAddress = new IdentityValidateEmailAddress();
            var responseString = await response.Content.ReadAsStringAsync();

            // A BadRequest body is deserialized into the same type, so its ModelErrors and
            // PropertyErrors carry the server's validation messages to the caller.
            if (response.StatusCode == HttpStatusCode.BadRequest)
                return JsonConvert.DeserializeObject<IdentityValidateEmailAddress>(responseString);

            if (response.StatusCode == HttpStatusCode.OK)
                return JsonConvert.DeserializeObject<IdentityValidateEmailAddress>(responseString);

            return null;
        }


        public async Task<IdentityInternalSignIn> InternalSignInAsync(IdentityInternalSignInReq req)
        {
            var uriPath = _apiURLProvider.BasePath() + ApiURLs.InternalSignIn;


            var response = await _briroRexHttpClient.PostAsJsonAsync(uriPath, req);
            if (response == null)
                return null;
            // This instance is returned only on the OK path; the BadRequest path replaces it with
            // the deserialized object.
            var result = new IdentityInternalSignIn();
            var message = await response.Content.ReadAsStringAsync();

            if (response.StatusCode == System.Net.HttpStatusCode.BadRequest)
            {
                result = JsonConvert.DeserializeObject<IdentityInternalSignIn>(message);
                return result;
            }

            if (response.StatusCode == System.Net.HttpStatusCode.OK)
            {
                var accessToken = "accessToken=";
                var expiresIn = "&expiresIn";
                // The OK body is treated as a query-style string. For
                // "accessToken=abc&expiresIn=3600", startIndex is 0 + 12 = 12 and endIndex is 15,
                // so the token is "abc".
                var startIndex = message.IndexOf(accessToken) + accessToken.Length;
                var endIndex = message.IndexOf(expiresIn, startIndex);
                // Without an "&expiresIn" marker after the token, the token runs to the end of the
                // body.
                if (endIndex < 0)
                {
                    result.AccessToken = message.Substring(startIndex);

                    return result;
                }

                result.AccessToken = message.Substring(startIndex, endIndex - startIndex);

                return result;
            }

            return null;
        }


        public async Task<IdentityInitializeResetPasswordRes> InitializeResetPasswordAsync(
            IdentityInitializeResetPasswordReq req)
        {
            var uriPath = _apiURLProvider.BasePath() + ApiURLs.ResetPassword;

            var response = await _briroRexHttpClient.PostAsJsonAsync(uriPath, req);
            if (response == null)
                return null;

            // OK and BadRequest bodies share one response type; every other status returns null
            // without reading the body.
            if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.BadRequest)
            {
                var result = new IdentityInitializeResetPasswordRes();
                var message = await response.Content.ReadAsStringAsync();
                return JsonConvert.DeserializeObject<IdentityInitializeResetPasswordRes>(message);
            }

            return null;
        }

        public async Task<MobileAppUsageRegisterRes> MobileAppUsagesRegister(MobileAppUsageRegisterReq mobileAppUsagesRegisterReq)
        {
            var requestUri = ApiURLs.MobileAppUsagesRegister;

            var uri = _apiURLProvider.BasePath() + requestUri;

            var httpResponseMessage = await _briroRexHttpClient.PostAsJsonAsync(uri, mobileAppUsagesRegisterReq);
            // Only an OK status is read. Any other status returns null and leaves the stored usage
            // identifier unchanged.
            if (httpResponseMessage.StatusCode == HttpStatusCode.OK)
            {
                var res = JsonConvert.DeserializeObject<MobileAppUsageRegisterRes>(await httpResponseMessage.Content.ReadAsStringAsync());
                // The identifier is saved as text in preferences only when deserialization
                // produced an object; an empty OK body deserializes to null and saves nothing.
                if(res != null)
                    PreferencesWrapper.MobileAppUsageIdentifier = res.Identifier.ToString();

                return res;
            }

            return null;
        }

        public async Task<bool> MobileAppUsagesUnregister(MobileAppUsageUnregisterReq mobileAppUsageUnregisterReq)
        {
            var requestUri = ApiURLs.MobileAppUsagesUnRegister;

            var uri = _apiURLProvider.BasePath() + requestUri;

            var httpResponseMessage = await _briroRexHttpClient.PostAsJsonAsync(uri, mobileAppUsageUnregisterReq);
            // Success is judged by the status code alone; the response body is never read.
            if (httpResponseMessage.StatusCode == HttpStatusCode.OK)
            {
                return true;
            }

            return false;
        }
    }
}
