/*
 * Lists six permission names for connect members as constants, grouped under the Identifier
 * returned for INameIndex.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ConnectMemberPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadConnectMembers";

    /// <summary>
    /// Const strings are compile-time constants, so they can be passed straight into attribute
    /// arguments.
    /// </summary>
    public const string CREATE = "CreateConnectMembers";

    public const string UPDATE = "UpdateConnectMembers";

    public const string DELETE = "DeleteConnectMembers";

    public const string EXPORT = "ExportConnectMembers";

    public const string SELECT = "SelectConnectMembers";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageConnectMembers";
    #endregion
}
