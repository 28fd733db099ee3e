/*
 * Byte waybill state: Scheduled 1, Completed 2, Canceled 99; zero is not a member.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum WaybillStatus : byte
    {
        Scheduled = 1,
        Completed = 2,
        Canceled = 99
    }
}
