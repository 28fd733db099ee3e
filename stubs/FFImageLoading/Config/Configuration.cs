// Stand-in for FFImageLoading.Config.Configuration (FFImageLoading package): the image service settings.
namespace FFImageLoading.Config
{
    /// <summary>
    /// Settings of the image service, given to <see cref="IImageService.Initialize"/>.
    /// </summary>
    public class Configuration
    {
    }
}
