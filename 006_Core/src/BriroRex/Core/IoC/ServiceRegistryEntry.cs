using BriroRex.Core.Abstractions.IoC;
using System;
using System.Collections.Generic;

namespace BriroRex.Core.IoC
{
    /// <summary>
    /// One service to register: the concrete type, the types it is resolved as (none means as
    /// itself), constructor parameters and the lifetime.
    /// </summary>
    public class ServiceRegistryEntry
    {
        public Type ConcreteType { get; set; }

        public IEnumerable<Type> AbstractTypes { get; set; }

        public Dictionary<string, object> Parameters { get; set; }

        public ServiceLifetimeScope LifetimeScope { get; set; }

        /// <summary>
        /// An open generic type (e.g. Repository&lt;&gt;) is registered as a generic.
        /// </summary>
        public bool IsGeneric => ConcreteType.IsGenericTypeDefinition;
    }
}
