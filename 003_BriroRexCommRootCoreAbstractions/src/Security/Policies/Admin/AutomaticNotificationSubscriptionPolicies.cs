/*
 * Defines the admin policy group for automatic notification subscriptions, with create, read,
 * update, delete and export policy names.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin {
    public class AutomaticNotificationSubscriptionPolicies : INameIndex, IPolicyGroup {
        public string Identifier => "ManageAutomaticNotificationSubscriptions";

        /// <summary>
        /// Each value is a const, so it is copied into every assembly that references it. Renaming
        /// a string means rebuilding those callers as well.
        /// </summary>
        public const string CREATE = "CreateAutomaticNotificationSubscriptions";

        public const string READ = "ReadAutomaticNotificationSubscriptions";

        public const string UPDATE = "UpdateAutomaticNotificationSubscriptions";

        public const string DELETE = "DeleteAutomaticNotificationSubscriptions";

        public const string EXPORT = "ExportAutomaticNotificationSubscriptions";

    }
}
