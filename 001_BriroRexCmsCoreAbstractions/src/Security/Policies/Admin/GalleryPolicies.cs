/*
 * Policy names for galleries with six actions including select and export; the admin batch
 * registers this group right after the gallery image group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class GalleryPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageGalleries";

        public const string CREATE = "CreateGalleries";
        public const string READ = "ReadGalleries";
        public const string UPDATE = "UpdateGalleries";
        public const string DELETE = "DeleteGalleries";
        public const string SELECT = "SelectGalleries";
        public const string EXPORT = "ExportGalleries";
    }
}
