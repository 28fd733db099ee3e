/*
 * Response for the inbox message list: a sequence of nested AppInboxMessage items plus a content
 * hash string. Each item holds the same display fields as the details response, including the
 * optional page prefix and identifier.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGetListRes
    {
        public class AppInboxMessage
        {
            public int Id { get; set; }

            public string Title { get; set; }

            public DateTime? ViewedAt { get; set; }

            public string VisibleFromFormatted { get; set; }

            public string Body { get; set; }

            public string PagePrefix { get; set; }

            public int? PageIdentifier { get; set; }

            /// <summary>
            /// Not serialized by Newtonsoft.Json; only the formatted string reaches clients.
            /// </summary>
            [JsonIgnore]
            public DateTimeOffset? VisibleFrom { get; set; }
        }

        public IEnumerable<AppInboxMessage> AppInboxMessages { get; set; }

        public string ContentHash { get; set; }
    }
}
