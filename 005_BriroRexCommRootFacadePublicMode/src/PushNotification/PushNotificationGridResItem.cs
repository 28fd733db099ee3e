/*
 * One notification grid row with title, send time and an optional ViewedAt timestamp.
 */
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationGridResItem
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public DateTimeOffset SentAt { get; set; }
        public DateTime? ViewedAt { get; set; }
    }
}
