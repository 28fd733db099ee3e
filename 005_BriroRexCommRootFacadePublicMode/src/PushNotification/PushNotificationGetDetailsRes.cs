/*
 * Returns a notification's title, body, send time and a page prefix and identifier pair. ViewedAt
 * is JsonIgnore and never appears in the JSON output.
 */
using Newtonsoft.Json;
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.PushNotification
{
    public class PushNotificationGetDetailsRes
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
        public DateTimeOffset SentAt { get; set; }
        public string PagePrefix { get; set; }
        public int PageIdentifier { get; set; }

        [JsonIgnore]
        public DateTime? ViewedAt { get; set; }
    }
}
