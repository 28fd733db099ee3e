/*
 * Byte flag for whether a branch office is shown: Hidden 0, Visible 1.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum BranchOfficeVisibility : byte
    {
        Hidden = 0,
        Visible = 1
    }
}
