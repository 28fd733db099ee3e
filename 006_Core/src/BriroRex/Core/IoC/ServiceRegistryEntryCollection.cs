using BriroRex.Core.Abstractions.IoC;
using System;
using System.Collections.Generic;

namespace BriroRex.Core.IoC
{
    /// <summary>
    /// A set of service entries; a derived collection adds its entries in its constructor.
    /// </summary>
    public abstract class ServiceRegistryEntryCollection
    {
        private readonly List<ServiceRegistryEntry> _entries = new List<ServiceRegistryEntry>();

        protected void AddEntry(Type concreteType, ServiceLifetimeScope scope, params Type[] abstractTypes)
        {
            _entries.Add(new ServiceRegistryEntry { ConcreteType = concreteType, LifetimeScope = scope, AbstractTypes = abstractTypes });
        }

        public IEnumerable<ServiceRegistryEntry> GetEntries()
        {
            return _entries;
        }
    }
}
