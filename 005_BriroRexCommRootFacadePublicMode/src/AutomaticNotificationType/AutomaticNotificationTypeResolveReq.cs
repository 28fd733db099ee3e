/*
 * Request to resolve an automatic notification type from its identifier string.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationType
{
    public class AutomaticNotificationTypeResolveReq
    {
        public string Identifier { get; set; }
    }
}
