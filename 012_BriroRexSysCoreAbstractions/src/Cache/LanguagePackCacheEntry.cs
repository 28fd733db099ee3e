#nullable disable

namespace BriroRex.Sys.Core.Abstractions.Cache
{
    /// <summary>
    /// Represents the <see cref="ILanguagePackCache"/> cache entry item.
    /// </summary>
    public class LanguagePackCacheEntry
    {
        /// <summary>
        /// Language pack identifier.
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// Language pack's host identifier.
        /// </summary>
        public int HostId { get; set; }

        /// <summary>
        /// Locale identifier.
        /// </summary>
        public int LocaleId { get; set; }

        /// <summary>
        /// Culture's IETF tag.
        /// </summary>
        public string IetfTag { get; set; }

        /// <summary>
        /// Language pack default status.
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// Language pack status.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Language pack visibility status.
        /// </summary>
        public bool IsPublic { get; set; }

        /// <summary>
        /// Language pack permanent status.
        /// </summary>
        public bool IsForced { get; set; }
    }
}
