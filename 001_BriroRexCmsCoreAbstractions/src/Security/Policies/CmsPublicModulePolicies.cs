/*
 * Same batch shape as the admin one, but tagged Public and holding three groups; the Public
 * namespace import makes these names resolve to the preview-only classes rather than the admin
 * ones.
 */
using BriroRex.Core.Abstractions.Security;
using BriroRex.Cms.Core.Abstractions.Security.Policies.Public;
using System.Collections.Generic;

namespace BriroRex.Cms.Core.Abstractions.Security.Policies
{
    public class CmsPublicModulePolicies : IPolicyGroupBatch
    {
        public string AppArea { get; private set; }

        public string Source { get; private set; }

        public IEnumerable<IPolicyGroup> Groups { get; private set; }

        public CmsPublicModulePolicies()
        {
            this.AppArea = "Public";
            this.Source = "CMS";
            this.Groups = new List<IPolicyGroup>
            {
                new PromotionPolicies(),
                new NewsPolicies(),
                new ArticlePolicies()
            };
        }
    }
}
