/*
 * Holds the maximum length of a mobile app style identifier.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MobileAppStyleConstraints
    {
        public const int MaxIdentifierLength = 128;
    }
}
