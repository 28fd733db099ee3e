/*
 * Registers app usage by client identifier and operating system, both required. Identifier is
 * optional, and the FCM registration token, when given, is limited to 512 characters.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileAppUsage
{
    public class MobileAppUsageRegisterReq
    {
        [Required]
        [MaxLength(32)]
        public string ClientAppIdentifier { get; set; }

        [Required]
        public MobileOperatingSystem? OperatingSystem { get; set; }

        public Guid? Identifier { get; set; }

        [MaxLength(512)]
        public string FcmRegistrationToken { get; set; }
    }
}
