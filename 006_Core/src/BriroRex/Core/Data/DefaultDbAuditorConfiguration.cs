/*
 * Default audit settings: four created/updated bookkeeping property names to ignore, and compact
 * Json.NET settings that drop nulls and skip reference loops.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Collections.Generic;

namespace BriroRex.Core.Data
{
    public class DefaultDbAuditorConfiguration : IDbAuditorConfiguration
    {
        public IEnumerable<string> GetIgnoredProperties()
        {
            // A new list is built on each call, so a caller changing it affects no one else.
            return new List<string>
            {
                "LastUpdated",
                "LastUpdatedById",
                "Created",
                "CreatedById"
            };
        }

        public JsonSerializerSettings GetJsonSerializerSettings()
        {
            return new JsonSerializerSettings()
            {
                Formatting = Formatting.None,
                ContractResolver = new DefaultContractResolver(),
                NullValueHandling = NullValueHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            };
        }
    }
}
