/*
 * Bundles the email, template and configuration policy groups into one batch for the Admin area,
 * with Mailer as its source.
 */
using BriroRex.Core.Abstractions.Security;
using BriroRex.Mailer.Core.Abstractions.Security.Policies.Admin;
using System.Collections.Generic;

namespace BriroRex.Mailer.Core.Abstractions.Security.Policies {

    public class MailerAdminModulePolicies : IPolicyGroupBatch {

        public string AppArea { get; private set; }

        public string Source { get; private set; }

        public IEnumerable<IPolicyGroup> Groups { get; private set; }

        /// <summary>
        /// The constructor sets every property; private setters mean only this class can change
        /// them afterwards.
        /// </summary>
        public MailerAdminModulePolicies() {
            AppArea = "Admin";
            Source = "Mailer";
            Groups = new List<IPolicyGroup>() {
                new EmailPolicies(), new EmailTemplatePolicies(), new MailerConfigurationPolicies()
            };
        }

    }

}
