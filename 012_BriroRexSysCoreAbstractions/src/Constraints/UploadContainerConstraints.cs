namespace BriroRex.Sys.Core.Abstractions.Constraints
{
    /// <summary>
    /// Represents upload container constraints.
    /// </summary>
    public class UploadContainerConstraints
    {
        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadContainerData.Name"/> and 
        /// <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadContainerData.Alias"/> properties.
        /// </summary>
        public const int MinNameLength = 2;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadContainerData.Name"/> and
        /// <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadContainerData.Alias"/> properties.
        /// </summary>
        public const int MaxNameLength = 200;

        /// <summary>
        /// Minimum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadContainerData.FriendlyName"/> property.
        /// </summary>
        public const int MinFriendlyNameLength = 2;

        /// <summary>
        /// Maximum length of the <see cref="BriroRex.Sys.Core.Abstractions.Models.UploadContainerData.FriendlyName"/> property.
        /// </summary>
        public const int MaxFriendlyNameLength = 200;
    }
}
