/*
 * Names the admin policies for emails (resend, read and purge) under one policy group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Mailer.Core.Abstractions.Security.Policies.Admin {

    public class EmailPolicies : INameIndex, IPolicyGroup {

        public const string RESEND = "ResendEmails";

        public const string READ = "ReadEmails";

        public const string PURGE = "PurgeEmails";

        /// <summary>
        /// Each instance returns the same group name, while the policy names above are static
        /// constants.
        /// </summary>
        public string Identifier => "ManageEmails";

    }

}
