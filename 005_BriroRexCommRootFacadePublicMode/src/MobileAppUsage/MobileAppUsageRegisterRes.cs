/*
 * Returns a Guid Identifier for the registered app usage.
 */
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage
{
    public class MobileAppUsageRegisterRes
    {
        public Guid Identifier { get; set; }
    }
}
