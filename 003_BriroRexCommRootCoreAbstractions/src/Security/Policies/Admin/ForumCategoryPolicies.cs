/*
 * Names eight permissions for forum categories as constants: the usual read, create, update,
 * delete, export and select, plus activate and archive.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ForumCategoryPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadForumCategories";

    public const string CREATE = "CreateForumCategories";

    public const string UPDATE = "UpdateForumCategories";

    public const string DELETE = "DeleteForumCategories";

    public const string EXPORT = "ExportForumCategories";

    public const string SELECT = "SelectForumCategories";

    /// <summary>
    /// ACTIVATE and ARCHIVE are distinct from UPDATE's value, so matching on UPDATE does not cover
    /// them.
    /// </summary>
    public const string ACTIVATE = "ActivateForumCategories";

    public const string ARCHIVE = "ArchiveForumCategories";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageForumCategories";
    #endregion
}
