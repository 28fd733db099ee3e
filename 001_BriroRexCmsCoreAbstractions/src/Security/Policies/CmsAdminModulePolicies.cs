/*
 * Bundles the admin CMS policy groups into one batch tagged with an application area and a source.
 * The constructor sets Admin and CMS and builds a list holding one instance of each of the 27
 * admin group classes, so their instance Identifier properties can be read. The using directive
 * for the Admin namespace decides which ArticlePolicies, NewsPolicies and PromotionPolicies are
 * created, since the Public namespace has classes with the same names; importing both would make
 * those names ambiguous.
 */
using BriroRex.Cms.Core.Abstractions.Security.Policies.Admin;
using BriroRex.Core.Abstractions.Security;
using System.Collections.Generic;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies
{
    public class CmsAdminModulePolicies : IPolicyGroupBatch
    {
        public string AppArea { get; private set; }

        public string Source { get; private set; }

        /// <summary>
        /// Private setters mean the group list can't be reassigned outside this class; it is
        /// exposed only as IEnumerable.
        /// </summary>
        public IEnumerable<IPolicyGroup> Groups { get; private set; }

        public CmsAdminModulePolicies()
        {
            this.AppArea = "Admin";
            this.Source = "CMS";
            // A new admin group class belongs in this batch only once an instance is added to this
            // list.
            this.Groups = new List<IPolicyGroup>
            {
                new ArticlePolicies(),
                new CmsConfigurationPolicies(),
                new ContentClassPolicies(),
                new DocumentPolicies(),
                new FaqPolicies(),
                new FaqGroupPolicies(),
                new FormPolicies(),
                new FormSubmissionPolicies(),
                new MenuElementPolicies(),
                new MenuPolicies(),
                new NewsPolicies(),
                new PromotionCategoryPolicies(),
                new PromotionPolicies(),
                new PromotionRequestPolicies(),
                new TaxonomyPolicies(),
                new TaxonomyValuePolicies(),
                new GalleryImagePolicies(),
                new GalleryPolicies(),
                new VideoGalleryPolicies(),
                new VideoPolicies(),
                new ClientAppComponentPartContentPolicies(),
                new ClientAppComponentPartPolicies(),
                new ClientAppComponentPolicies(),
                new InstagramAuthorizationPolicies(),
                new InstagramConfigurationPolicies(),
                new FormSelectorPolicies(),
                new FormFieldDefinitionPolicies(),
            };
        }
    }
}
