/*
 * Collects service registry entries from ServiceRegistryEntryCollection instances such as
 * CoreServices, lets an application swap a default concrete type for its own with Replace, and
 * writes every entry into an Autofac ContainerBuilder in Load. The order is AddCollection calls,
 * then Replace calls, then Load, because entries added or replaced after Load do not reach the
 * builder. Generic and non-generic entries take parallel registration paths that apply parameters,
 * exposed types, lifetime and property injection the same way.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BriroRex.Core.Abstractions.IoC;
using Autofac;
using Autofac.Builder;


namespace BriroRex.Core.IoC
{
    public class AutofacServiceRegistry
    {
        /// <summary>
        /// Entries are kept in collection order and Load registers them in that order. This matters
        /// when several entries expose the same abstraction, because Autofac makes the last one
        /// registered the default.
        /// </summary>
        private readonly List<ServiceRegistryEntry> _entries;
        private readonly ContainerBuilder _containerBuilder;

        public AutofacServiceRegistry(ContainerBuilder containerBuilder)
        {
            this._containerBuilder = containerBuilder;
            this._entries = new List<ServiceRegistryEntry>();
        }

        public void AddCollection<TCollection>(TCollection collection) where TCollection : ServiceRegistryEntryCollection
        {
            this._entries.AddRange(collection.GetEntries());
        }

        /// <summary>
        /// Finds the first entry whose concrete type has the same full name as defaultConcreteType
        /// and swaps in appConcreteType, keeping its abstractions and lifetime. For example,
        /// replacing NullGlobalSearchResultsProvider keeps IGlobalSearchResultsProvider and
        /// InstancePerLifetimeScope. An unknown type throws, so a default must be added before it
        /// can be replaced.
        /// </summary>
        public ServiceRegistryEntry Replace(Type defaultConcreteType, Type appConcreteType, Dictionary<string, object> appParameters)
        {
            var entry = this._entries.Where(e =>
            {
                return e.ConcreteType.FullName == defaultConcreteType.FullName;

            }).FirstOrDefault();

            if (entry == null)
            {
                throw new Exception("Concrete type " + defaultConcreteType.FullName + " was not found in service registry!");
            }

            else
            {
                entry.ConcreteType = appConcreteType;
                // Null keeps the entry's existing parameters, while a non-null dictionary replaces
                // them entirely rather than merging.
                if (appParameters != null)
                {
                    entry.Parameters = appParameters;
                }

                // The returned entry is still in the list, so further changes made to it before
                // Load are registered.
                return entry;
            }
        }

        public ServiceRegistryEntry Replace(Type defaultConcreteType, Type appConcreteType)
        {
            return this.Replace(defaultConcreteType, appConcreteType, null);
        }

        public void Load()
        {
            // Duplicates are found by concrete type full name. Two entries for one class,
            // including one made by replacing a default with a type that is already listed, make
            // Load throw before anything is registered.
            var duplicates = this._entries.GroupBy(e => { return e.ConcreteType.FullName; }).Where(e =>
            {
                return e.Count() > 1;
            });

            if (duplicates.Any())
            {
                throw new Exception("Detected duplicate service registrations: " + string.Join(',', duplicates.Select(d => { return d.Key; })));
            }

            foreach (var entry in this._entries)
            {
                // IsGeneric selects RegisterGeneric for open generic types; otherwise the two
                // paths are identical.
                if (entry.IsGeneric)
                {
                    this.RegisterGenericService(entry);
                }

                else
                {
                    this.RegisterService(entry);
                }
            }
        }

        private void RegisterGenericService(ServiceRegistryEntry entry)
        {
            var registration = this
                   ._containerBuilder
                   .RegisterGeneric(entry.ConcreteType);

            // Autofac matches each parameter by constructor parameter name.
            if (entry.Parameters.IsNotEmpty())
            {
                foreach (var param in entry.Parameters)
                {
                    registration = registration.WithParameter(param.Key, param.Value);
                }
            }

            // With no abstract types the service resolves only as its own class. Otherwise it
            // resolves only as the listed types and not as itself.
            if (entry.AbstractTypes.IsEmpty())
            {
                registration = registration.AsSelf();
            }

            else
            {
                foreach (var abstraction in entry.AbstractTypes)
                {
                    registration = registration.As(abstraction);
                }
            }

            // Any other scope keeps Autofac's default, a new instance for each dependency.
            switch (entry.LifetimeScope)
            {
                case ServiceLifetimeScope.InstancePerDependency:
                    registration = registration.InstancePerDependency();
                    break;

                case ServiceLifetimeScope.InstancePerLifetimeScope:
                    registration = registration.InstancePerLifetimeScope();
                    break;

                case ServiceLifetimeScope.SingleInstance:
                    registration = registration.SingleInstance();
                    break;

                default:
                    break;
            }

            // Public settable properties are filled after construction, and cycles through
            // properties are allowed. This is how DefaultDateTimeFormatter gets its
            // SessionContextResolver.
            registration.PropertiesAutowired(PropertyWiringOptions.AllowCircularDependencies);
        }

        private void RegisterService(ServiceRegistryEntry entry)
        {
            var registration = this
                  ._containerBuilder
                  .RegisterType(entry.ConcreteType);

            if (entry.Parameters.IsNotEmpty())
            {
                foreach (var param in entry.Parameters)
                {
                    registration = registration.WithParameter(param.Key, param.Value);
                }
            }

            if (entry.AbstractTypes.IsEmpty())
            {
                registration = registration.AsSelf();
            }

            else
            {
                foreach (var abstraction in entry.AbstractTypes)
                {
                    registration = registration.As(abstraction);
                }
            }

            switch (entry.LifetimeScope)
            {
                case ServiceLifetimeScope.InstancePerDependency:
                    registration = registration.InstancePerDependency();
                    break;

                case ServiceLifetimeScope.InstancePerLifetimeScope:
                    registration = registration.InstancePerLifetimeScope();
                    break;

                case ServiceLifetimeScope.SingleInstance:
                    registration = registration.SingleInstance();
                    break;

                default:
                    break;
            }

            registration.PropertiesAutowired(PropertyWiringOptions.AllowCircularDependencies);
        }
    }
}
