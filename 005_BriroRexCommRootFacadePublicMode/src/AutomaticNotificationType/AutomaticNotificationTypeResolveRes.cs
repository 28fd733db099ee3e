/*
 * Response giving the integer id that the identifier resolved to.
 */
namespace BriroRex.Comm.Root.Facade.Public.Models.AutomaticNotificationType
{
    public class AutomaticNotificationTypeResolveRes
    {
        public int Id { get; set; }
    }
}
