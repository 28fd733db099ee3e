/*
 * Byte employee state where zero, the default, means Inactive.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum EmployeeStatus : byte
    {
        Inactive = 0,
        Active = 1
    }
}
