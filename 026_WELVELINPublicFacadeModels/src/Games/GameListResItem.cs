/*
 * One row of the game list, holding Id, name, formatted end time and thumbnail URL. The raw EndsAt
 * and the stored thumbnail file name are JsonIgnore and never serialized.
 */
using Newtonsoft.Json;
using System;

namespace WELVELIN.Public.Facade.Models.Games
{
    public class GameListResItem
    {
        #region Public Properties

        public int Id { get; set; }

        public string Name { get; set; }

        public string EndsAtFormatted { get; set; }

        public string CoverImageThumbnailUrl { get; set; }

        [JsonIgnore]
        public DateTimeOffset EndsAt { get; set; }
        
        [JsonIgnore]
        public string CoverImageThumbnailGeneratedFileName { get; set; }
        
        
        #endregion
    }
}
