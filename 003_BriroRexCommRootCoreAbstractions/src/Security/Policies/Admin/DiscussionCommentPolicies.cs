/*
 * Names five permissions for discussion comments, including hide and show alongside read, delete
 * and export; Identifier gives the group name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class DiscussionCommentPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadDiscussionComments";

    public const string DELETE = "DeleteDiscussionComments";

    public const string EXPORT = "ExportDiscussionComments";

    /// <summary>
    /// HIDE and SHOW are distinct strings, so either can be granted or checked without the other.
    /// </summary>
    public const string HIDE = "HideDiscussionComments";

    public const string SHOW = "ShowDiscussionComments";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageDiscussionComments";
    #endregion
}
