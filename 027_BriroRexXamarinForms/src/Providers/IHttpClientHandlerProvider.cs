using System.Net.Http;

namespace BriroRex.Xamarin.Forms.Providers
{
    /// <summary>
    /// Gives the message handler that <see cref="Http.BriroRexHttpClient"/> sends its requests through.
    /// </summary>
    public interface IHttpClientHandlerProvider
    {
        /// <summary>Creates the handler chain of the shared client.</summary>
        DelegatingHandler GetHttpClientHandler();
    }
}
