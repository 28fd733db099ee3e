/*
 * Names read, select, delete and export permissions for mobile app installations; Identifier
 * returns the group name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MobileAppInstallationPolicies : INameIndex, IPolicyGroup
{
    #region Constants
    /// <summary>
    /// No create or update names are defined, so only these four strings exist for this group.
    /// </summary>
    public const string READ = "ReadMobileAppInstallations";

    public const string SELECT = "SelectMobileAppInstallations";

    public const string DELETE = "DeleteMobileAppInstallations";

    public const string EXPORT = "ExportMobileAppInstallations";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMobileAppInstallations";
    #endregion
}
