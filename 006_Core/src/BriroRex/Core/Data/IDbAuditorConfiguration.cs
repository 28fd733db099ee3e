/*
 * Contract supplying property names to skip and JSON settings for database auditing.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BriroRex.Core.Data
{
    public interface IDbAuditorConfiguration
    {
        IEnumerable<string> GetIgnoredProperties();
        JsonSerializerSettings GetJsonSerializerSettings();
    }
}
