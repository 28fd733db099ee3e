/*
 * Optional notification type identifier of at most 256 characters; a null value passes MaxLength.
 */
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberCheckStatusReq
    {
        [MaxLength(256)]
        public string AutomaticNotificationTypeIdentifier { get; set; } 
    }
}
