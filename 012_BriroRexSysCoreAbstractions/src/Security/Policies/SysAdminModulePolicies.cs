#nullable disable

using BriroRex.Core.Abstractions.Security;
using BriroRex.Sys.Core.Abstractions.Security.Policies.Admin;
using System.Collections.Generic;

namespace BriroRex.Sys.Core.Abstractions.Security.Policies
{
    /// <summary>
    /// Represents policies for an administration area for system management.
    /// </summary>
    public class SysAdminModulePolicies : IPolicyGroupBatch
    {
        /// <summary>
        /// Policy application area.
        /// </summary>
        public string AppArea { get; private set; }

        /// <summary>
        /// Policy source.
        /// </summary>
        public string Source { get; private set; }

        /// <summary>
        /// Source policies.
        /// </summary>
        public IEnumerable<IPolicyGroup> Groups { get; private set; }

        /// <summary>
        /// Initializes a new instance of available policies.
        /// </summary>
        public SysAdminModulePolicies()
        {
            // AppArea and Source have private setters, so these values are fixed for every
            // instance once construction finishes.
            AppArea = "Admin";
            Source = "System";
            // Groups is enumerated in this listed order. An admin policy group belongs to this
            // batch only when it is added here. Each group supplies its own Identifier and policy
            // constants.
            Groups = new List<IPolicyGroup>
            {
                new InstancePolicies (),
                new HostPolicies (),
                new ImagePolicies (),
                new UploadPolicies (),
                new UploadContainerPolicies (),
                new LanguagePackPolicies (),
                new ClientAppPolicies (),
                new WebhookConfigurationPolicies (),
                new WebhookEventTypePolicies (),
                new WebhookRegistrationPolicies (),
                new WebhookEventPolicies (),
                new WebhookActionPolicies()
            };
        }
    }
}
