/*
 * Request to resolve a mobile app usage for a client app and an identity; both Ids must be given
 * to validate.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Common.Models.MobileAppUsage;

public class MobileAppUsageResolveReq
{
    #region Properties

    [Required]
    public int? ClientAppId { get; set; }
    [Required]
    public int? IdentityId { get; set; }

    #endregion
}
