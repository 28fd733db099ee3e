using System.Threading.Tasks;
using BriroRex.Comm.Root.Facade.Public.Models.MobileApp;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// Both requests default to null, so callers may omit them when no parameters are needed.
    /// </summary>
    public interface IMobileAppsService
    {
        /**
         * "MobileApp.GetInfo" Web API Method Wrapper.
         */
        Task<MobileAppGetInfoRes> GetInfoAsync(MobileAppGetInfoReq req = null);

        /**
         * "MobileApp.GetConfiguration" Web API Method Wrapper.
         */
        Task<MobileAppGetConfigurationRes> GetConfigurationAsync(MobileAppGetConfigurationReq req = null);
    }
}
