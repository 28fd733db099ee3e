/*
 * Defines the admin policy group for automatic notification types, which exposes only a select
 * policy name.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class AutomaticNotificationTypePolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageAutomaticNotificationTypes";

        public const string SELECT = "SelectAutomaticNotificationTypes";
    }
}
