namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents upload constraints.
    /// </summary>
    public class UploadConstraints
    {
        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadData.FileName"/> property.
        /// </summary>
        public const int MinFileNameLength = 3;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadData.FileName"/> property.
        /// </summary>
        public const int MaxFileNameLength = 256;

        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadData.ContentType"/> property.
        /// </summary>
        public const int MinContentTypeLength = 3;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadData.ContentType"/> property.
        /// </summary>
        public const int MaxContentTypeLength = 200;

        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadData.AccessibilityNote"/> property.
        /// </summary>
        public const int MinAccessibilityNoteLength = 5;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadData.AccessibilityNote"/> property.
        /// </summary>
        public const int MaxAccessibilityNoteLength = 125;
    }
}
