/*
 * Byte-backed gallery statuses Draft, Preview and Published, numbered 0 to 2; each carries
 * SelectOrder(0).
 */
using BriroRex.Core.Abstractions.Select;

namespace BriroRex.Cms.Core.Abstractions.Enumerations
{
    public enum VideoGalleryStatus : byte
    {
        [SelectOrder(0)]
        Draft = 0,

        [SelectOrder(0)]
        Preview = 1,

        [SelectOrder(0)]
        Published = 2
    }
}
