/*
 * Ordered range codes 1 to 8 for cash amounts, with None at 0 and Negative set apart at 99, so
 * sorting by value puts Negative last.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum CashAmountBucket
    {
        None = 0,
        GreaterThan0LessThan10 = 1,
        GreaterOrEqualTo10LessThan20 = 2,
        GreaterOrEqualTo20LessThan50 = 3,
        GreaterOrEqualTo50LessThan100 = 4,
        GreaterOrEqualTo100LessThan200 = 5,
        GreaterOrEqualTo200LessThan500 = 6,
        GreaterOrEqualTo500LessThan1000 = 7,
        GreaterOrEqualTo1000 = 8,
        Negative = 99
    }
}
