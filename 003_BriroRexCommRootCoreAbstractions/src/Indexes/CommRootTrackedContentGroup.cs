/*
 * Names tracked content groups; its single value "Meetup" is capitalized, so a case-sensitive
 * comparison treats it as different from the content class "meetup".
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Comm.Root.Core.Abstractions.Indexes
{
    public class CommRootTrackedContentGroup : INameIndex
    {
        public const string MEETUP = "Meetup";
    }
}
