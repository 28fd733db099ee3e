/*
 * Names six permissions over connect interests as string constants and exposes the group name
 * through Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ConnectInterestPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadConnectInterests";

    public const string CREATE = "CreateConnectInterests";

    public const string UPDATE = "UpdateConnectInterests";

    public const string DELETE = "DeleteConnectInterests";

    public const string EXPORT = "ExportConnectInterests";

    public const string SELECT = "SelectConnectInterests";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// Unlike the constants, Identifier is an instance property, so reading it requires an instance
    /// of this class.
    /// </summary>
    public string Identifier => "ManageConnectInterests";
    #endregion
}
