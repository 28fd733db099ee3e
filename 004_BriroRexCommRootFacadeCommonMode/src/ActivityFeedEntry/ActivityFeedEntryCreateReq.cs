/*
 * Request data for creating an activity feed entry: the host, acting identity and entity, an
 * activity type string, and an optional reference.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ActivityFeedEntry;

public class ActivityFeedEntryCreateReq
{
    #region Properties

    public int? ReferenceId { get; set; }
    public int HostId { get; set; }
    public int IdentityId { get; set; }
    public string? ActivityType { get; set; }
    public int EntityId { get; set; }

    #endregion
}
