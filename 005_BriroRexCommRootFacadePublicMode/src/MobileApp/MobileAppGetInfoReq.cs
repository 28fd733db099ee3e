/*
 * Identifies the app by a required operating system and a client identifier of at most 32
 * characters. MobileAppType is marked obsolete but is still accepted with the same length limit.
 */
using BriroRex.Comm.Root.Core.Abstractions.Enumerations;
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.MobileApp
{
    public class MobileAppGetInfoReq
    {
        [Required]
        public MobileOperatingSystem? OperatingSystem { get; set; }

        /// <summary>
        /// Fallback, should be removed in Q3 2021.
        /// </summary>
        [Obsolete("Fallback, should be removed in Q3 2021.")]
        [MaxLength(32)]
        public string MobileAppType { get; set; }

        [MaxLength(32)]
        public string ClientAppIdentifier { get; set; }
    }
}
