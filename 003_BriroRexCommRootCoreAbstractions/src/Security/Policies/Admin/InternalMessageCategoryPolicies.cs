/*
 * Names create, read, update and delete permissions for internal message categories; Identifier
 * supplies the group name for INameIndex.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class InternalMessageCategoryPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    /// <summary>
    /// Declaration order carries no meaning for const values, so CREATE preceding READ here changes
    /// nothing.
    /// </summary>
    public const string CREATE = "CreateInternalMessageCategories";

    public const string READ = "ReadInternalMessageCategories";

    public const string UPDATE = "UpdateInternalMessageCategories";

    public const string DELETE = "DeleteInternalMessageCategories";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageInternalMessageCategories";
    #endregion
}
