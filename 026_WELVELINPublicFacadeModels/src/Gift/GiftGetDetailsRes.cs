/*
 * Response model for one gift with its status, type details and takeover instructions. The gift's
 * own ValidUntil is JsonIgnore, as are the campaign's ValidUntil and takeover instructions and the
 * stored cover file name. Only ValidUntilFormatted and TakeoverInstructions reach the client.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.Gift
{
    public class GiftGetDetailsRes
    {
        #region Public Properties

        public int Id { get; set; }

        public GiftStatus Status { get; set; }

        public string ValidUntilFormatted { get; set; }

        /// <summary>
        /// Uid is nullable here, while GiftOpenRes holds it as a non-null Guid.
        /// </summary>
        public Guid? Uid { get; set; }


        // Type
        public string TypeName { get; set; }

        public string TypeDescription { get; set; }

        public string TypeCoverImageUrl { get; set; }


        // TakeoverInstructions
        public string TakeoverInstructions { get; set; }


        // Internal properties, not to be sent to external clients
        [JsonIgnore]
        public string TypeCoverImageGeneratedFileName { get; set; }

        [JsonIgnore]
        public DateTimeOffset? ValidUntil { get; set; }

        [JsonIgnore]
        public DateTimeOffset? CampaignValidUntil { get; set; }

        [JsonIgnore]
        public string CampaignTakeoverInstructions { get; set; }

        #endregion
    }
}
