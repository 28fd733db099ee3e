/*
 * Names read and select permissions for tracked links, with the group name supplied by the
 * INameIndex Identifier property.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class TrackedLinkPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadTrackedLinks";

    public const string SELECT = "SelectTrackedLinks";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageTrackedLinks";
    #endregion
}
