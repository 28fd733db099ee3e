/*
 * Thumbnail size and background colour; unlike ImageResizeInstructions, its fit mode is nullable
 * and may be omitted.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Core.FileUpload
{
    public class ThumbnailSpecification
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public ImageFitMode? FitMode { get; set; }
        public string BackgroundColor { get; set; }
    }
}
