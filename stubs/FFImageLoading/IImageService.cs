// Stand-in for FFImageLoading.IImageService (FFImageLoading package): the image loading service.
using System;
using FFImageLoading.Config;
using FFImageLoading.Work;

namespace FFImageLoading
{
    /// <summary>
    /// Loads images and keeps them in its cache.
    /// </summary>
    public interface IImageService
    {
        /// <summary>The configuration given to <see cref="Initialize"/>, else the default one.</summary>
        Configuration Config { get; }

        void Initialize(Configuration configuration);

        /// <summary>Describes the loading of the image at <paramref name="url"/>; nothing starts until it is run.</summary>
        TaskParameter LoadUrl(string url, TimeSpan? cacheDuration = null);
    }
}
