/*
 * Sets process-wide Json.NET defaults that resolve contracts through the given Autofac scope,
 * write enums as names, omit nulls, indent output and throw on reference loops.
 */
using Autofac;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using System.Collections.Generic;

namespace BriroRex.Core.IoC
{
    public static class ILifetimeScopeExtensions
    {
        public static void SetJsonDefaultSettings(this ILifetimeScope applicationContainer)
        {
            // DefaultSettings holds a factory, so each use gets fresh settings that still share
            // the captured container.
            JsonConvert.DefaultSettings = () => new JsonSerializerSettings
            {
                ContractResolver = new AutofacContractResolver(applicationContainer),
                Formatting = Formatting.Indented,
                NullValueHandling = NullValueHandling.Ignore,
                ReferenceLoopHandling = ReferenceLoopHandling.Error,
                Converters = new List<JsonConverter>()
                {
                    new StringEnumConverter()
                }
            };
        }
    }
}
