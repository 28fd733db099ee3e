/*
 * Feedback app settings in which only the cover image download URL is serialized, while the stored
 * file name stays JsonIgnore.
 */
using Newtonsoft.Json;

namespace WELVELIN.Public.Facade.Models.LoyaltyConfiguration
{
    public class LoyaltyConfigurationGetFeedbackAppSettingsRes
    {
        #region Public Properties

        [JsonIgnore]
        public string CoverImageGeneratedFileName { get; set; }
        
        public string CoverImageDownloadUrl { get; set; }
        
        #endregion
    }
}
