/*
 * Names the admin policies for mailer configurations: read, update, and a separate update policy
 * for the secure settings, all under one policy group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Mailer.Core.Abstractions.Security.Policies.Admin {

    public class MailerConfigurationPolicies : INameIndex, IPolicyGroup {

        public const string READ = "ReadMailerConfigurations";

        public const string UPDATE = "UpdateMailerConfigurations";

        public const string UPDATE_SECURE = "UpdateSecureMailerConfigurations";

        /// <summary>
        /// Each instance returns the same group name; the constants above can be read without an
        /// instance.
        /// </summary>
        public string Identifier => "ManageMailerConfigurations";

    }

}
