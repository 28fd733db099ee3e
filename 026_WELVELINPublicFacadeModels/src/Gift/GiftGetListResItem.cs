/*
 * One row of the gift list. IsOpened and IsExpired are sent as flags. The Opened, Claimed and
 * ValidUntil timestamps and the campaign's ValidUntil stay JsonIgnore, so only ValidUntilFormatted
 * and ClaimedFormatted are serialized.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.Gift
{
    public class GiftGetListResItem
    {
        #region Public Properties
        
        public int Id { get; set; }
        
        public string TypeName { get; set; }
        
        public GiftStatus Status { get; set; }

        public bool IsOpened { get; set; }

        public bool IsExpired { get; set; }
        
        public string ValidUntilFormatted { get; set; }

        public string ClaimedFormatted { get; set; }
        
        [JsonIgnore]
        public DateTimeOffset? Claimed { get; set; }

        [JsonIgnore]
        public DateTimeOffset? ValidUntil { get; set; }

        [JsonIgnore]
        public DateTimeOffset? CampaignValidUntil { get; set; }
        
        [JsonIgnore]
        public DateTimeOffset? Opened { get; set; }
        
        #endregion
    }
}
