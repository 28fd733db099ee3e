/*
 * Names read and update permissions for SMS configurations, with the group's name exposed through
 * the INameIndex Identifier property as a fixed string.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class SmsConfigurationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadSmsConfigurations";

    public const string UPDATE = "UpdateSmsConfigurations";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageSmsConfigurations";
    #endregion
}
