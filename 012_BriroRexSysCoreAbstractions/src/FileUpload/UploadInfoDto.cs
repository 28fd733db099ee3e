namespace BriroRex.Sys.Core.Abstractions.FileUpload
{
    using Newtonsoft.Json;
    using System;

    /// <summary>
    /// Represents file upload information data transfer object.
    /// </summary>
    public class UploadInfoDto
    {
        /// <summary>
        /// Upload identifier that represents upload container's row id.
        /// </summary>
        public Guid Uid { get; set; }

        /// <summary>
        /// Upload name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Upload size.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Uploaded file URL.
        /// </summary>
        public string PreviewUrl { get; set; }

        /// <summary>
        /// Uploaded thumbnail URL.
        /// </summary>
        public string ThumbnailUrl { get; set; }

        /// <summary>
        /// Uploaded file name.
        /// </summary>
        [JsonIgnore]
        public string GeneratedFileName { get; set; }

        /// <summary>
        /// Uploaded thumbnail file name.
        /// </summary>
        [JsonIgnore]
        public string GeneratedThumbnailFileName { get; set; }
    }
}
