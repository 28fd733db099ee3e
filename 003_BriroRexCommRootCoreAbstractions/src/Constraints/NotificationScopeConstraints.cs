/*
 * Sets minimum and maximum lengths of a notification scope identifier.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Constraints
{
    public class NotificationScopeConstraints
    {
        public const int MinIdentifierLength = 3;
        public const int MaxIdentifierLength = 200;
    }
}
