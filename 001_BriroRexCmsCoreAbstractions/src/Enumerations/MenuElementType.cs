/*
 * Six byte-backed menu element kinds, numbered 0 to 5; Blank is 0 and the default.
 */
namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum MenuElementType : byte
    {
        Blank = 0,

        PageLink = 1,

        ExternalLink = 2,

        Section = 3,

        ArticleLink = 4,

        InternalLink = 5
    }
}
