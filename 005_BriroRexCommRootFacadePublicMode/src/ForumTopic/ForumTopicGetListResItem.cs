/*
 * Topic list row. The raw Created time and the profile photo file name are hidden from JSON.
 * Clients get CreatedFormatted and ProfilePhotoUrl.
 */
using Newtonsoft.Json;
using System;

namespace BriroRex.Comm.Root.Facade.Public.Models.ForumTopic
{
    public class ForumTopicGetListResItem
    {
        public int Id { get; set; }

        public string PostedByName { get; set; }

        public string Title { get; set; }

        public string CreatedFormatted { get; set; }

        public string ProfilePhotoUrl { get; set; }

        public string RelativeUrl { get; set; }

        [JsonIgnore]
        public DateTimeOffset Created { get; set; }

        [JsonIgnore]
        public string ProfilePhotoGeneratedName { get; set; }
    }
}
