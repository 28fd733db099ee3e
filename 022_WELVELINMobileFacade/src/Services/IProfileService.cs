/*
 * Declares asynchronous profile operations that mostly return Public facade result types; only the
 * update and premium card claim calls return Mobile response types that add IBaseResponseModel
 * error lists.
 */
using WELVELIN.Mobile.Facade.Models.Profile;
using WELVELIN.Public.Facade.Models.Profile;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.Facade.Services
{
    public interface IProfileService
    {
        Task<ProfileGetUpdateRes> GetUpdateAsync();

        Task<ProfileCashbackBalanceRes> GetCashbackBalanceAsync();

        /// <summary>
        /// Callers should check ModelErrors and PropertyErrors on the result as well as the
        /// inherited update data.
        /// </summary>
        Task<ProfileUpdateResponse> UpdateAsync(ProfileUpdateReq req);

        Task<ProfileGetVirtualCardNumberRes> GetVirtualCardNumberAsync();

        Task<ProfileGetStatusesRes> GetStatusesAsync();

        Task<ProfileResolvePremiumCardRes> ResolvePremiumCardAsync(ProfileResolvePremiumCardReq req);

        Task<ProfileClaimPremiumCardResponse> ClaimPremiumCardAsync(ProfileClaimPremiumCardReq req);
    }
}
