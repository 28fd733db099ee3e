/*
 * Request for mobile app download links, keyed by a client app identifier string.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.MobileApp;

public class MobileAppGetDownloadsReq
{
    #region Properties

    public string? ClientAppIdentifier { get; set; }

    #endregion
}
