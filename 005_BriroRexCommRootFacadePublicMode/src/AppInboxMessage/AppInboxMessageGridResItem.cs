/*
 * One row of the inbox message grid, a shorter form of the list item without body or page fields.
 */
using System;
using Newtonsoft.Json;

namespace BriroRex.Comm.Root.Facade.Public.Models.AppInboxMessage
{
    public class AppInboxMessageGridResItem
    {
        public int Id { get; set; }

        public string Title { get; set; }

        public DateTime? ViewedAt { get; set; }
        
        public string VisibleFromFormatted { get; set; }

        /// <summary>
        /// Excluded from JSON by JsonIgnore; VisibleFromFormatted is the serialized form.
        /// </summary>
        [JsonIgnore]
        public DateTimeOffset? VisibleFrom { get; set; }
    }
}
