// Stand-in for FFImageLoading.TaskParameterExtensions (FFImageLoading package): running a load into the cache.
using System.Threading.Tasks;
using FFImageLoading.Work;

namespace FFImageLoading
{
    /// <summary>
    /// Runs a described load into the cache. Nothing is fetched, so the load completes at once.
    /// </summary>
    public static class TaskParameterExtensions
    {
        /// <summary>Starts loading the image into the cache without waiting.</summary>
        public static void Preload(this TaskParameter parameters)
        {
        }

        /// <summary>Loads the image into the cache.</summary>
        public static Task PreloadAsync(this TaskParameter parameters)
        {
            return Task.CompletedTask;
        }
    }
}
