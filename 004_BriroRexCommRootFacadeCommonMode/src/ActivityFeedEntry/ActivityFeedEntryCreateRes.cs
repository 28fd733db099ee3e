/*
 * Result of creating an activity feed entry, carrying only its integer Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.ActivityFeedEntry;

public class ActivityFeedEntryCreateRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
