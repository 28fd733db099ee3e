/*
 * Shared create and update profile fields plus an optional branch office id.
 */
using System.ComponentModel.DataAnnotations;

namespace WELVELIN.Public.Facade.Models.Profile
{
    public class ProfileUpdateReq : ProfileCreateUpdateBaseReq
    {
        #region Public Properties
        
        public int? BranchOfficeId { get; set; }
        
        #endregion
    }
}
