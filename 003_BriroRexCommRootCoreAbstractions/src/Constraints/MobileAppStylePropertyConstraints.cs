/*
 * Holds the maximum length of a mobile app style property value.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MobileAppStylePropertyConstraints
    {
        public const int MaxValueLength = 64;
    }
}
