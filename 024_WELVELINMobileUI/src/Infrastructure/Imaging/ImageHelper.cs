using FFImageLoading;
using FFImageLoading.Config;
using System;
using System.Threading.Tasks;

namespace WELVELIN.Mobile.UI.Infrastructure.Imaging
{
    /// <summary>
    /// FFImageLoading set-up and preloading; preloaded images stay cached for 120 days, as the offer
    /// thumbnails do.
    /// </summary>
    public class ImageHelper : IImageHelper
    {
        public Task InitAsync()
        {
            ImageService.Instance.Initialize(new Configuration());
            return Task.CompletedTask;
        }

        /// <summary>An empty URL is skipped.</summary>
        public Task PreloadAsync(string url)
        {
            return string.IsNullOrEmpty(url) ? Task.CompletedTask : ImageService.Instance.LoadUrl(url, TimeSpan.FromDays(120)).PreloadAsync();
        }
    }
}
