/*
 * Minimum and maximum lengths, grouped in pairs, for a menu element's HTML id, HTML classes,
 * policy name, inner HTML, URL and name.
 */
namespace BriroRex.Cms.Core.Abstractions.Constraints
{
    public class MenuElementConstraints
    {
        public const int MinHtmlIdLength = 2;
        public const int MaxHtmlIdLength = 128;

        public const int MinHtmlClassesLength = 2;
        public const int MaxHtmlClassesLength = 512;

        public const int MinPolicyNameLength = 3;
        public const int MaxPolicyNameLength = 128;

        public const int MinInnerHtmlLength = 3;
        public const int MaxInnerHtmlLength = 512;

        public const int MinUrlLength = 3;
        /// <summary>
        /// At 1024 characters, the URL has the largest upper limit in this class.
        /// </summary>
        public const int MaxUrlLength = 1024;

        public const int MinNameLength = 2;
        public const int MaxNameLength = 50;
    }
}
