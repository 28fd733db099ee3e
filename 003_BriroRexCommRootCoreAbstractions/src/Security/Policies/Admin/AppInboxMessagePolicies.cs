/*
 * Defines the admin policy group for app inbox messages, with one policy name each for create,
 * read, update and delete.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class AppInboxMessagePolicies : INameIndex, IPolicyGroup
    {
        /// <summary>
        /// The group name has the Manage prefix; the per-action names below do not.
        /// </summary>
        public string Identifier => "ManageAppInboxMessages";

        public const string CREATE = "CreateAppInboxMessages";

        public const string READ = "ReadAppInboxMessages";

        public const string UPDATE = "UpdateAppInboxMessages";

        public const string DELETE = "DeleteAppInboxMessages";
    }
}
