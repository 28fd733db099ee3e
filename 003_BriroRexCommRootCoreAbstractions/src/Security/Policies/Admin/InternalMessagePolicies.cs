/*
 * Provides the four create, read, update and delete permission names for internal messages as
 * constants, and the group's name through Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class InternalMessagePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string CREATE = "CreateInternalMessages";

    public const string READ = "ReadInternalMessages";

    public const string UPDATE = "UpdateInternalMessages";

    public const string DELETE = "DeleteInternalMessages";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// Returns the same interned literal on every read.
    /// </summary>
    public string Identifier => "ManageInternalMessages";
    #endregion
}
