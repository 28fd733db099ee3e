/*
 * Declares a single parameterless, asynchronous read of the feedback app settings from loyalty
 * configuration.
 */
using WELVELIN.Public.Facade.Models.LoyaltyConfiguration;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface ILoyaltyConfigurationService
    {
        Task<LoyaltyConfigurationGetFeedbackAppSettingsRes> GetFeedbackAppSettingsAsync();
    }
}
