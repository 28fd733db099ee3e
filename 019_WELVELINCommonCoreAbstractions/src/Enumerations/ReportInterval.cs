/*
 * Byte report periods from Daily at 0 to Annualy at 5, growing in length.
 */
namespace WELVELIN.Common.Core.Abstractions.Enumerations
{
    public enum ReportInterval : byte
    {
        Daily = 0,
        Weekly = 1,
        Monthly = 2,
        Quarterly = 3,
        Semiannualy = 4,
        Annualy = 5
    }
}
