/*
 * Holds just read and select permission names for mobile app pages, plus the group name returned
 * by Identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin;

public class MobileAppPagePolicies : INameIndex, IPolicyGroup
{
    #region Constants
    public const string READ = "ReadMobileAppPages";

    public const string SELECT = "SelectMobileAppPages";
    #endregion

    #region Implementation of INameIndex
    public string Identifier => "ManageMobileAppPages";
    #endregion
}
