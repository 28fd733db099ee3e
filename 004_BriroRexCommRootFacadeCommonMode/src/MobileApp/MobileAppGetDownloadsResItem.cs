/*
 * One set of mobile app download links, with one URL each for Android and iOS.
 */
namespace BriroRex.Comm.Root.Facade.Common.Models.MobileApp;

public class MobileAppGetDownloadsResItem
{
    #region Properties

    public string? AndroidDownloadUrl { get; set; }
    public string? IosDownloadUrl { get; set; }

    #endregion
}
