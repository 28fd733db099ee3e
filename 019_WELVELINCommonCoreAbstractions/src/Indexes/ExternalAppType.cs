/*
 * External app types; Feedback is the only one and fits within the 50-character limit in
 * ExternalAppConstraints.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class ExternalAppType
    {
        public const string Feedback = "Feedback";
    }
}
