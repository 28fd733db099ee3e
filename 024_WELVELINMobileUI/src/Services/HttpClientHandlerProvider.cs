/*
 * Builds the HTTP handler chain: a plain HttpClientHandler wrapped in the app's delegating
 * handler.
 */
using BriroRex.Xamarin.Forms.Providers;
using WELVELIN.Mobile.UI.Infrastructure.Handlers;
using System.Net.Http;

namespace WELVELIN.Mobile.UI.Services
{
    public class HttpClientHandlerProvider : IHttpClientHandlerProvider
    {
        public DelegatingHandler GetHttpClientHandler()
        {
            // Redirects are not followed, so 3xx responses come back unchanged.
            var client = new HttpClientHandler
            {
                AllowAutoRedirect = false
            };

            return new WELVELINHttpClientHandler(client);
        }
    }
}
