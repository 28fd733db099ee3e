/*
 * Names eight notification permissions, adding resend, preview and clone to the read, create,
 * update, delete and select actions, under one group Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class NotificationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string CREATE = "CreateNotifications";

    public const string READ = "ReadNotifications";

    public const string UPDATE = "UpdateNotifications";

    public const string DELETE = "DeleteNotifications";

    /// <summary>
    /// RESEND, PREVIEW and CLONE are distinct strings, so none of them is covered by matching
    /// UPDATE.
    /// </summary>
    public const string RESEND = "ResendNotifications";

    public const string PREVIEW = "PreviewNotifications";

    public const string SELECT = "SelectNotifications";

    public const string CLONE = "CloneNotifications";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageNotifications";
    #endregion
}
