/*
 * Defines the admin policy group for app inbox message templates, with read, update and select
 * policy names but no create or delete.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class AppInboxMessageTemplatePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageAppInboxMessageTemplates";

        public const string READ = "ReadAppInboxMessageTemplates";

        public const string UPDATE = "UpdateAppInboxMessageTemplates";

        /// <summary>
        /// SELECT is kept as a separate name from READ, so each can be granted on its own.
        /// </summary>
        public const string SELECT = "SelectAppInboxMessageTemplates";
    }
}
