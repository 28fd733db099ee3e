/*
 * Request naming a gift campaign trigger and the moment it fired.
 */
using System;
using System.ComponentModel.DataAnnotations;
using WELVELIN.Common.Core.Abstractions.Enumerations;

namespace WELVELIN.Public.Facade.Models.Gift {
    public class GiftTryCreateManyReq {
        #region Public Properties

        /// <summary>
        /// Both properties are nullable and Required, so a missing value fails validation instead
        /// of silently defaulting.
        /// </summary>
        [Required]
        public GiftCampaignTrigger? Trigger { get; set; }

        [Required]
        public DateTime? TriggeredAt { get; set; }

        #endregion
    }
}
