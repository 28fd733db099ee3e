/*
 * Names read, select, delete and export permissions for mobile app usages, grouped under the
 * Identifier string.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MobileAppUsagePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    /// <summary>
    /// Each value pairs an action verb with the plural MobileAppUsages.
    /// </summary>
    public const string READ = "ReadMobileAppUsages";

    public const string SELECT = "SelectMobileAppUsages";

    public const string DELETE = "DeleteMobileAppUsages";

    public const string EXPORT = "ExportMobileAppUsages";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMobileAppUsages";
    #endregion
}
