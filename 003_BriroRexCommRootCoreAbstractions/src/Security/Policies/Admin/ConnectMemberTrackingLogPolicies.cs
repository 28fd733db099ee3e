/*
 * Defines only read and export permission names for connect member tracking logs, with Identifier
 * naming the group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ConnectMemberTrackingLogPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadConnectMemberTrackingLogs";

    public const string EXPORT = "ExportConnectMemberTrackingLogs";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// Returns the same fixed string on each read.
    /// </summary>
    public string Identifier => "ManageConnectMemberTrackingLogs";
    #endregion
}
