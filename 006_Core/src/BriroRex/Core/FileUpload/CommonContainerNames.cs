/*
 * Storage container names for uploads, kept as lowercase string constants that code can pass where
 * a container name is expected, such as FileUploadSpecification.ContainerName. Because they are
 * const, each value is compiled into the calling assemblies, so changing one means rebuilding
 * every caller.
 */
using BriroRex.Core.Abstractions.Indexes;

namespace BriroRex.Core.FileUpload
{
    public class CommonContainerNames : INameIndex
    {
        public const string Menus = "menus";
        public const string Attachments = "attachments";
        public const string Gallery = "gallery";
        /// <summary>
        /// A general-purpose name beside the content-specific ones; nothing here limits how long
        /// its contents are kept.
        /// </summary>
        public const string Temp = "temp";
        public const string Public = "public";
        public const string Promotions = "promotions";
        public const string Music = "music";
        public const string Articles = "articles";
        public const string Documents = "documents";
        public const string Happenings = "happenings";
        public const string News = "news";
        public const string Pages = "pages";
        public const string VideoGalleries = "videogalleries";
        public const string Identities = "identities";
        public const string Chat = "chat";
        public const string MobileApps = "mobileapps";
        public const string CaptchaChallenges = "captchachallenges";
        public const string Faq = "faq";
        public const string TaxonomyValues = "taxonomyvalues";
        public const string Meetups = "meetups";
        public const string ForumSubcategories = "forumsubcategories";
    }
}
