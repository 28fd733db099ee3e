/*
 * Holds the maximum identifier length for automatic notification types; unlike the other classes
 * in this namespace, it does not implement INameIndex.
 */
namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    public class AutomaticNotificationTypeConstraints
    {
        public const int MaxIdentifierLength = 256;
    }
}
