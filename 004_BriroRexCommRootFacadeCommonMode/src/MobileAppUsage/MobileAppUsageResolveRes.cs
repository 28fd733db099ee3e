/*
 * Result of resolving a mobile app usage: that usage's integer Id.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.MobileAppUsage;

public class MobileAppUsageResolveRes
{
    #region Properties

    public int Id { get; set; }

    #endregion
}
