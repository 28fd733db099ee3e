using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using BriroRex.Xamarin.Forms.Providers;
using Newtonsoft.Json;

namespace BriroRex.Xamarin.Forms.Http
{
    /// <summary>
    /// The one shared HTTP client of the app. Requests go through the handler chain of the
    /// <see cref="IHttpClientHandlerProvider"/> (where the app adds the access token and reacts to 401);
    /// callers pass absolute URLs built from <see cref="IApiURLProvider.BasePath"/>.
    /// </summary>
    public class BriroRexHttpClient : HttpClient
    {
        public BriroRexHttpClient(IHttpClientHandlerProvider httpClientHandlerProvider)
            : base(httpClientHandlerProvider.GetHttpClientHandler())
        {
        }

        /// <summary>Posts the value as JSON (Newtonsoft, UTF-8).</summary>
        public Task<HttpResponseMessage> PostAsJsonAsync<T>(string requestUri, T value)
            => PostAsync(requestUri, ToJsonContent(value));

        /// <summary>Puts the value as JSON (Newtonsoft, UTF-8).</summary>
        public Task<HttpResponseMessage> PutAsJsonAsync<T>(string requestUri, T value)
            => PutAsync(requestUri, ToJsonContent(value));

        private static StringContent ToJsonContent<T>(T value)
            => new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
    }
}
