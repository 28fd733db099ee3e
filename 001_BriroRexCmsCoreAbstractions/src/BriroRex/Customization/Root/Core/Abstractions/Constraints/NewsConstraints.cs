/*
 * Length limits for news items: name, text, mobile content and short description each have a
 * minimum and a maximum, while the relative URL has only a minimum.
 */
namespace BriroRex.Customization.Root.Core.Abstractions.Constraints
{
    public class NewsConstraints
    {
        /// <summary>
        /// Being const, these values are compiled into referencing assemblies, so changing one
        /// needs those assemblies rebuilt.
        /// </summary>
        public const int MinNameLength = 2;
        public const int MaxNameLength = 1000;
        public const int MinTextLength = 2;
        public const int MaxTextLength = 20000;
        public const int MinMobileContentLength = 2;
        public const int MaxMobileContentLength = 20000;
        public const int MinShortDescriptionLength = 3;
        public const int MaxShortDescriptionLength = 120;
        public const int MinRelativeUrlLength = 3;
    }
}
