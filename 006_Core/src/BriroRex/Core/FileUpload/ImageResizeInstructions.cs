/*
 * Target width, height, fit mode and background colour string for resizing an uploaded image.
 */
using BriroRex.Core.Abstractions.Enumerations;

namespace BriroRex.Core.FileUpload
{
    public class ImageResizeInstructions
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public ImageFitMode FitMode { get; set; }
        public string BackgroundColor { get; set; }
    }
}
