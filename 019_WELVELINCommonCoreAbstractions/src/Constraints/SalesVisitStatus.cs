/*
 * Sales visit states. Visited is 0, so an unset or default value reads as Visited.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public enum SalesVisitStatus
    {
        Visited = 0,
        Planned = 1
    }
}
