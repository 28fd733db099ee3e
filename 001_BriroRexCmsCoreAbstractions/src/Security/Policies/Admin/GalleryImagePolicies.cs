/*
 * Policy names for gallery images limited to read, update and delete; creation and export names
 * are declared on the gallery group instead.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies.Admin
{
    public class GalleryImagePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageGalleryImages";

        public const string READ = "ReadGalleryImages";
        public const string UPDATE = "UpdateGalleryImages";
        public const string DELETE = "DeleteGalleryImages";
    }
}
