/*
 * Identifies the requesting app by operating system and client identifier. Both are Required, and
 * the nullable enum makes a missing OperatingSystem fail validation.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileApp
{
    public class MobileAppGetConfigurationReq
    {
        [Required]
        public MobileOperatingSystem? OperatingSystem { get; set; }

        [Required]
        public string ClientAppIdentifier { get; set; }
    }
}
