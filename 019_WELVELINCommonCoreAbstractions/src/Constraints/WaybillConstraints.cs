/*
 * Caps a waybill ending destination comment at 100 characters.
 */
namespace WELVELIN.Common.Core.Abstractions.Constraints
{
    public class WaybillConstraints
    {
        public const int MaxEndingDestinationCommentLength = 100;
    }
}
