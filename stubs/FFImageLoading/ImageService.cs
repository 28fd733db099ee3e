// Stand-in for FFImageLoading.ImageService (FFImageLoading package): the shared image service, which fetches nothing.
using System;
using FFImageLoading.Config;
using FFImageLoading.Work;

namespace FFImageLoading
{
    /// <summary>
    /// The one image service of the application. This stand-in fetches nothing: a load describes the
    /// image and completes at once.
    /// </summary>
    public class ImageService : IImageService
    {
        public static IImageService Instance { get; } = new ImageService();

        public Configuration Config { get; private set; } = new Configuration();

        public void Initialize(Configuration configuration)
        {
            Config = configuration ?? throw new ArgumentNullException(nameof(configuration));
        }

        public TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null)
        {
            return new TaskParameter(url, cacheDuration);
        }
    }
}
