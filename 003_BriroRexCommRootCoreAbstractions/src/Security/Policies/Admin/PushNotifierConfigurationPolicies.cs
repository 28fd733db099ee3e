/*
 * Names read and update permissions for push notifier configurations and returns the group name
 * from Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class PushNotifierConfigurationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadPushNotifierConfigurations";

    /// <summary>
    /// UPDATE is the only write permission in this group.
    /// </summary>
    public const string UPDATE = "UpdatePushNotifierConfigurations";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManagePushNotifierConfigurations";
    #endregion
}
