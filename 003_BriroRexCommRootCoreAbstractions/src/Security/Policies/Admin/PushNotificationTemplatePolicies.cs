/*
 * Names read, update and select permissions for push notification templates; there is no create or
 * delete name in this group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class PushNotificationTemplatePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadPushNotificationTemplates";

    public const string UPDATE = "UpdatePushNotificationTemplates";

    public const string SELECT = "SelectPushNotificationTemplates";
    #endregion

    #region Implementation of INameIndex
    /// <summary>
    /// Returns a literal fixed at compile time.
    /// </summary>
    public string Identifier => "ManagePushNotificationTemplates";
    #endregion
}
