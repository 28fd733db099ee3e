/*
 * Follows the same pattern as the forum category policies, for subcategories: eight permission
 * constants including activate and archive, and a group Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ForumSubcategoryPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadForumSubcategories";

    public const string CREATE = "CreateForumSubcategories";

    public const string UPDATE = "UpdateForumSubcategories";

    public const string DELETE = "DeleteForumSubcategories";

    public const string EXPORT = "ExportForumSubcategories";

    public const string SELECT = "SelectForumSubcategories";

    public const string ACTIVATE = "ActivateForumSubcategories";

    public const string ARCHIVE = "ArchiveForumSubcategories";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// As in every policy class here, Identifier is Manage followed by the plural entity name, and
    /// differs from all constant values.
    /// </summary>
    public string Identifier => "ManageForumSubcategories";
    #endregion
}
