/*
 * Identifier is a nullable Guid, so Required fails when it is absent.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage
{
    public class MobileAppUsageUnregisterReq
    {
        [Required]
        public Guid? Identifier { get; set; }
    }
}
