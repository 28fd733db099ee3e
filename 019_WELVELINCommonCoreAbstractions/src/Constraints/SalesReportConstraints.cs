/*
 * Holds the sales report number length of 15, with no Min or Max prefix.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class SalesReportConstraints
    {
        public const int NumberLength = 15;
    }
}
