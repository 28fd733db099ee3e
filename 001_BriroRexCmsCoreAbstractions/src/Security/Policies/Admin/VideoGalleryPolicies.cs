/*
 * Policy names for video galleries with six actions, including select, unlike the video group,
 * which has no select constant.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class VideoGalleryPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageVideoGalleries";

        public const string CREATE = "CreateVideoGalleries";
        public const string READ = "ReadVideoGalleries";
        public const string UPDATE = "UpdateVideoGalleries";
        public const string DELETE = "DeleteVideoGalleries";
        public const string EXPORT = "ExportVideoGalleries";
        public const string SELECT = "SelectVideoGalleries";
    }
}
