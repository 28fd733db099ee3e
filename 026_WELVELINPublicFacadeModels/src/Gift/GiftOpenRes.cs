/*
 * Response for an opened gift, with its type details, takeover instructions, Uid and status. Uid
 * is a non-null Guid here. The stored cover file name and the campaign's takeover instructions are
 * JsonIgnore.
 */
using WELVELIN.Common.Core.Abstractions.Enumerations;
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.Gift
{
    public class GiftOpenRes
    {
        #region Public Properties

        public int Id { get; set; }

        public string TypeName { get; set; }

        public string TypeDescription { get; set; }

        public string TypeCoverImageUrl { get; set; }

        public string TakeoverInstructions { get; set; }

        public Guid Uid { get; set; }

        public GiftStatus Status { get; set; }
        
        
        // Internal properties, not to be sent to external clients
        [JsonIgnore]
        public string TypeCoverImageGeneratedFileName { get; set; }

        [JsonIgnore]
        public string CampaignTakeoverInstructions { get; set; }

        #endregion
    }
}
