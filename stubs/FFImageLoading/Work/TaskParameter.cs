// Stand-in for FFImageLoading.Work.TaskParameter (FFImageLoading package): the description of one image load.
using System;

namespace FFImageLoading.Work
{
    /// <summary>
    /// What to load and how long to keep it in the cache.
    /// </summary>
    public class TaskParameter
    {
        public TaskParameter(string path, TimeSpan? cacheDuration)
        {
            Path = path;
            CacheDuration = cacheDuration;
        }

        public string Path { get; }

        public TimeSpan? CacheDuration { get; }
    }
}
