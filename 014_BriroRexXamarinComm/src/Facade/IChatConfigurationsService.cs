using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.ChatConfiguration;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Read-only access to the chat configuration; it takes no request, so the server decides what
    /// applies.
    /// </summary>
    public interface IChatConfigurationsService
    {
        /**
         * "ChatConfiguration.GetDetails" Web API Method Wrapper.
         * The method retrieves the Chat Configuration from the Server API.
         */
        Task<ChatConfigurationGetDetailsRes> GetDetailsAsync();
    }
}
