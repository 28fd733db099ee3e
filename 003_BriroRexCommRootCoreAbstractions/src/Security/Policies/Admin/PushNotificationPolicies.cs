/*
 * Provides create, read, update and delete permission names for push notifications and the group's
 * Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class PushNotificationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    /// <summary>
    /// The const can appear directly in attribute arguments, which need compile-time constants.
    /// </summary>
    public const string CREATE = "CreatePushNotifications";

    public const string READ = "ReadPushNotifications";

    public const string UPDATE = "UpdatePushNotifications";

    public const string DELETE = "DeletePushNotifications";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManagePushNotifications";
    #endregion
}
