/*
 * Names the read, update, delete and export permissions for connect member complaints, with
 * Identifier supplying the group name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ConnectMemberComplaintPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    /// <summary>
    /// A const value is inlined into callers at compile time, so changing the string means
    /// rebuilding them.
    /// </summary>
    public const string READ = "ReadConnectMemberComplaints";

    public const string UPDATE = "UpdateConnectMemberComplaints";

    public const string DELETE = "DeleteConnectMemberComplaints";

    public const string EXPORT = "ExportConnectMemberComplaints";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageConnectMemberComplaints";
    #endregion
}
