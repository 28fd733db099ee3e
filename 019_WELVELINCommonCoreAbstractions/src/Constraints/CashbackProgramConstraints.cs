/*
 * Maximum lengths for cashback program text; the external name (200) may be twice as long as the
 * name (100).
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class CashbackProgramConstraints
    {
        public const int MaxExternalNameLength = 200;
        public const int MaxNameLength = 100;
        public const int MaxShortDescriptionLength = 100;
        public const int MaxRulesLength = 10000;
    }
}
