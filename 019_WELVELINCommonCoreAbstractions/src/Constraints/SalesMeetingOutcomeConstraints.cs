/*
 * Caps a sales meeting outcome name at 200 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class SalesMeetingOutcomeConstraints
    {
        public const int MaxNameLength = 200;
    }
}
