/*
 * Module names as constant strings; LOYALTY has the same value, "Loyalty", as several other
 * indexes.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace WELVELIN.Common.Core.Abstractions.Indexes
{
    public class AppModule
    {
        public const string LOYALTY = "Loyalty";
        public const string DISTRIBUTION = "Distribution";
    }
}
