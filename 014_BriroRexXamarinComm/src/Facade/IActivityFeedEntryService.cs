using BriroRex.Comm.Root.Facade.Public.Models.ActivityFeedEntry;
using BriroRex.Xamarin.Comm.Dal.Context;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Comm.Facade
{
    /// <summary>
    /// App feature layer. Service for handling activity feed entries.
    /// </summary>
    public interface IActivityFeedEntryService
    {
        /// <summary>
        /// Get Activity Feed List.
        /// </summary>
        Task<ActivityFeedEntryGetListRes> GetListAsync(ActivityFeedEntryGetListReq req);
    }
}
