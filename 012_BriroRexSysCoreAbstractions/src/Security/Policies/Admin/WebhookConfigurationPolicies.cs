#nullable disable 

using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace  BriroRex.Sys.Core.Abstractions.Security.Policies.Admin
{
    /// <summary>
    /// Represents webhook configuration policies.
    /// </summary>
    public class WebhookConfigurationPolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// Gets a policy group identifier.
        /// </summary>
        public string Identifier { get { return "ManageWebhookConfigurations"; } }

        /// <summary>
        /// Reading policy for webhook configurations.
        /// </summary>
        public const string READ = "ReadWebhookConfigurations";

        /// <summary>
        /// Updating policy for webhook configurations.
        /// </summary>
        public const string UPDATE = "UpdateWebhookConfigurations";

	}
}
