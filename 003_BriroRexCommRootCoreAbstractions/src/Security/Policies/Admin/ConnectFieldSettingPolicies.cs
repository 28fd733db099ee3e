/*
 * Names the permissions for reading and updating connect field settings as string constants, and
 * gives the group's own name through the INameIndex Identifier property.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ConnectFieldSettingPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadConnectFieldSettings";

    public const string UPDATE = "UpdateConnectFieldSettings";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageConnectFieldSettings";
    #endregion
}
