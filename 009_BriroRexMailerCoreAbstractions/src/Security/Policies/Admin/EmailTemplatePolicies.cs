/*
 * Names the admin policies for email templates (read, update and select) under one policy group.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Mailer.Core.Abstractions.Security.Policies.Admin {

    public class EmailTemplatePolicies : INameIndex, IPolicyGroup {

        public const string READ = "ReadEmailTemplates";

        public const string UPDATE = "UpdateEmailTemplates";

        public const string SELECT = "SelectEmailTemplates";

        /// <summary>
        /// Each instance returns the same group name, while the policy names above are static
        /// constants, so a caller needs no instance to read them.
        /// </summary>
        public string Identifier => "ManageEmailTemplates";

    }

}
