/*
 * Details of one inbox message: title, body, viewed time, page prefix with an optional page
 * identifier, and when it became visible.
 */
using System;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGetDetailsRes
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public string Body { get; set; }

        public DateTime? ViewedAt { get; set; }
        
        public string PagePrefix { get; set; }

        public int? PageIdentifier { get; set; }
        
        public string VisibleFromFormatted { get; set; }

        /// <summary>
        /// JsonIgnore keeps the raw offset out of JSON, so clients receive only
        /// VisibleFromFormatted.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? VisibleFrom { get; set; }
    }
}
