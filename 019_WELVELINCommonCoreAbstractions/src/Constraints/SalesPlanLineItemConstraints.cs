/*
 * Caps a sales plan line item note at 2000 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class SalesPlanLineItemConstraints
    {
        public const int MaxNoteLength = 2000;
    }
}
