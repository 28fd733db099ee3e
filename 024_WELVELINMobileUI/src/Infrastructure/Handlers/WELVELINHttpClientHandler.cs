using BriroRex.Xamarin.Security.Wrapper;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace WELVELIN.Mobile.UI.Infrastructure.Handlers
{
    /// <summary>
    /// The one place that signs requests and reacts to an expired session: every request of the
    /// shared client carries the stored access token as a Bearer token, and a 401 answer clears
    /// that token and sends the "Unauthorized" message, on which the app returns to preregistration.
    /// </summary>
    public class WELVELINHttpClientHandler : DelegatingHandler
    {
        public WELVELINHttpClientHandler(HttpMessageHandler innerHandler) : base(innerHandler)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var accessToken = SecurityPreferencesWrapper.AccessToken;
            if (!string.IsNullOrEmpty(accessToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);
            }

            var response = await base.SendAsync(request, cancellationToken);

            if (response.StatusCode == HttpStatusCode.Unauthorized && Application.Current != null)
            {
                SecurityPreferencesWrapper.AccessToken = string.Empty;
                MessagingCenter.Send(Application.Current, "Unauthorized");
            }

            return response;
        }
    }
}
