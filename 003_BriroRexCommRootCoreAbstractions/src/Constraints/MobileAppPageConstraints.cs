/*
 * Holds the maximum length of a mobile app page identifier.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class MobileAppPageConstraints
    {
        public const int MaxIdentifierLength = 200;
    }
}
