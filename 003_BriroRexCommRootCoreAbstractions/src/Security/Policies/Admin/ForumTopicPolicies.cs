/*
 * Names read, update, delete, export and select permissions for forum topics, with Identifier
 * naming the group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class ForumTopicPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadForumTopics";

    public const string UPDATE = "UpdateForumTopics";

    public const string DELETE = "DeleteForumTopics";

    public const string EXPORT = "ExportForumTopics";

    /// <summary>
    /// SELECT closes the list; every string value here ends in ForumTopics, matching the Identifier
    /// suffix.
    /// </summary>
    public const string SELECT = "SelectForumTopics";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageForumTopics";
    #endregion
}
