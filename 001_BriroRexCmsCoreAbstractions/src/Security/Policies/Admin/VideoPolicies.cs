/*
 * Policy names for individual videos with create, read, update, delete and export but no select,
 * kept apart from video galleries by the ManageVideos identifier.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class VideoPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageVideos";

        public const string CREATE = "CreateVideos";
        public const string READ = "ReadVideos";
        public const string UPDATE = "UpdateVideos";
        public const string DELETE = "DeleteVideos";
        public const string EXPORT = "ExportVideos";
    }
}
