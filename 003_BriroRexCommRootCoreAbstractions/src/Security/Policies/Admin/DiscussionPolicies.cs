/*
 * Names six discussion permissions as constants, from read through hide and show, and returns the
 * group name from Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class DiscussionPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadDiscussions";

    public const string DELETE = "DeleteDiscussions";

    public const string EXPORT = "ExportDiscussions";

    /// <summary>
    /// SELECT and READ are different strings, so code matching on one will not match the other.
    /// </summary>
    public const string SELECT = "SelectDiscussions";

    public const string HIDE = "HideDiscussions";

    public const string SHOW = "ShowDiscussions";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageDiscussions";
    #endregion
}
