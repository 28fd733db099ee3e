/*
 * Names activity types as string constants; the only entry is the app inbox message type.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    public class ActivityType : INameIndex
    {
        public const string AppInboxMessage = "AppInboxMessage";
    }
}
