/*
 * Byte result of a synchronizer job run: Completed at 0, or Failed.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SynchronizerJobExecutionStatus : byte
    {
        Completed = 0,
        Failed = 1
    }
}
