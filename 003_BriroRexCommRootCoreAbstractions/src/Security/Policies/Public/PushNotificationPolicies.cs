using BriroRex.Core.Abstractions.Indexes;
using BriroRex.Core.Abstractions.Security;

namespace BriroRex.Comm.Root.Core.Abstractions.Security.Policies.Public
{
    /// <summary>
    /// Public push notification group with read access only.
    /// </summary>
    public class PushNotificationPolicies : INameIndex, IPolicyGroup {
        
        public string Identifier {
            get { return("PushNotifications"); }
        }

        public const string READ = "PublicReadPushNotifications";
    }
}
