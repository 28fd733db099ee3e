/*
 * Holds a single read permission name for tracked clicks and the group name returned by
 * Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class TrackedClickPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadTrackedClicks";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageTrackedClicks";
    #endregion
}
