/*
 * Names content classes; its single value is the lowercase "meetup", unlike the tracked content
 * group's "Meetup".
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    public class CommRootContentClass : INameIndex
    {
        public const string MEETUP = "meetup";
    }
}
