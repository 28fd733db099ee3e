/*
 * Sales activity kind: Contacted at 0, or MeetingArranged at 1.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SalesActivityType
    {
        Contacted = 0,
        MeetingArranged = 1
    }
}
