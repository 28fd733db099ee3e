/*
 * Byte code for what a membership card is assigned to, None being 0.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum MembershipCardAssignmentType : byte
    {
        None = 0,
        BranchOffice = 1,
        Location = 2
    }
}
