/*
 * Client app kinds exposed as an INameIndex: the loyalty app and the internal app.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class ClientAppType : INameIndex
    {
        public const string LOYALTY = "Loyalty";
        public const string INTERNAL = "Internal";
    }
}
