/*
 * Uid is a nullable Guid, so Required fails when it is omitted.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace BriroRex.Comm.Root.Facade.Public.Models.Subscriber
{
    public class SubscriberUnsubscribeViaLinkReq
    {
        [Required]
        public Guid? Uid { get; set; }
    }
}
