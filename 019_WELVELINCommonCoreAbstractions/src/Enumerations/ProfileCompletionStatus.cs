/*
 * Profile completion states numbered 0 to 3, with Blank at the highest number.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ProfileCompletionStatus
    {
        Unregistered = 0,
        Partial = 1,
        Completed = 2,
        Blank = 3
    }
}
