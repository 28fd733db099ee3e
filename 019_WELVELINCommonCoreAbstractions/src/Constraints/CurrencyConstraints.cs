/*
 * Length bounds for a currency name (2 to 200 characters) and code (2 to 10 characters).
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public sealed class CurrencyConstraints
    {
        public const int MinNameLength = 2;
        public const int MaxNameLength = 200;

        public const int MinCodeLength = 2;
        public const int MaxCodeLength = 10;
    }
}
