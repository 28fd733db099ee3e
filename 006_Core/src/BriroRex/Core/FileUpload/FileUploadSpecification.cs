/*
 * Describes one kind of upload as a property bag: the container that receives it, who may upload,
 * the allowed content types and size, an expiry, and the image checks and transforms. Width and
 * height bounds come from DimensionConstraints, with ThumbnailSpecification and
 * ImageResizeInstructions for derived images. The nullable SizeLimit and the reference-typed parts
 * may be left null.
 */
using System;
using System.Collections.Generic;

namespace BriroRex.Core.FileUpload
{
    public class FileUploadSpecification
    {
        public string Identifier { get; set; }
        public string ContainerName { get; set; }
        public string PolicyRequirement { get; set; }
        public bool AuthenticationRequired { get; set; }
        public IEnumerable<string> AllowedContentTypes { get; set; }
        public int? SizeLimit { get; set; }
        public bool UseIdentityLock { get; set; }
        public DateTime ValidUntil { get; set; }
        public bool PreventImageCompression { get; set; }
        public bool IsImageCroppingEnabled { get; set; }
        public DimensionConstraints WidthConstraints { get; set; }
        public DimensionConstraints HeightConstraints { get; set; }
        public ThumbnailSpecification ThumbnailSpecification { get; set; }
        public ImageResizeInstructions ResizeInstructions { get; set; }
    }
}
