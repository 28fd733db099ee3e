/*
 * Defines the admin policy group for chat configurations, which can be read and updated but not
 * created or deleted.
 */
using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Admin
{
    public class ChatConfigurationPolicies : INameIndex, IPolicyGroup
    {
        public string Identifier => "ManageChatConfigurations";

        public const string READ = "ReadChatConfigurations";

        public const string UPDATE = "UpdateChatConfigurations";
    }
}
