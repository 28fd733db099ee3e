/*
 * Sales report state: Draft as the zero default, then Completed.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum SalesReportStatus
    {
        Draft = 0,
        Completed = 1
    }
}
