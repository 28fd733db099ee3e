/*
 * Policy source names exposed as an INameIndex: Common, Loyalty and Internal.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppPolicySource : INameIndex
    {
        public const string Common = "Common";
        public const string Loyalty = "Loyalty";
        public const string Internal = "Internal";
    }
}
