/*
 * Names permissions for mobile apps, with separate read and update names for app styles kept in
 * the same group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MobileAppPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadMobileApps";

    public const string UPDATE = "UpdateMobileApps";

    public const string SELECT = "SelectMobileApps";

    /// <summary>
    /// Style strings use MobileAppStyles, not MobileApps.
    /// </summary>
    public const string READ_STYLES = "ReadMobileAppStyles";

    public const string UPDATE_STYLES = "UpdateMobileAppStyles";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMobileApps";
    #endregion
}
