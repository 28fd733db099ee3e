// Stand-in for Prism.DryIoc.DryIocContainerExtension (Prism.DryIoc.Forms), written from the callers: a small container in place of DryIoc.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Prism.Ioc;

namespace Prism.DryIoc
{
    /// <summary>
    /// Builds types by constructor injection, taking the public constructor with the most parameters that can all be
    /// resolved (or have a default value). A registered type resolves as registered; a concrete class that is not
    /// registered is built anew each time, except as a constructor parameter typed as the class's own base (a page
    /// wrapping another page, for example), which is left to registrations.
    /// </summary>
    public class DryIocContainerExtension : IContainerExtension
    {
        private static readonly (Type Type, object Instance)[] NoParameters = new (Type, object)[0];

        private readonly Dictionary<Type, Func<(Type Type, object Instance)[], object>> _registrations = new Dictionary<Type, Func<(Type Type, object Instance)[], object>>();
        private readonly object _lock = new object();

        public IContainerRegistry Register(Type from, Type to)
        {
            lock (_lock)
                _registrations[from] = parameters => Build(to, parameters);
            return this;
        }

        public IContainerRegistry RegisterSingleton(Type from, Type to)
        {
            object instance = null;
            lock (_lock)
                _registrations[from] = parameters =>
                {
                    lock (_lock)
                        return instance ?? (instance = Build(to, NoParameters));
                };
            return this;
        }

        public IContainerRegistry RegisterInstance(Type type, object instance)
        {
            lock (_lock)
                _registrations[type] = parameters => instance;
            return this;
        }

        public bool IsRegistered(Type type)
        {
            lock (_lock)
                return _registrations.ContainsKey(type);
        }

        public object Resolve(Type type) => Resolve(type, NoParameters);

        public object Resolve(Type type, params (Type Type, object Instance)[] parameters)
        {
            Func<(Type Type, object Instance)[], object> registration;
            lock (_lock)
                _registrations.TryGetValue(type, out registration);
            if (registration != null)
                return registration(parameters);
            if (IsBuildable(type))
                return Build(type, parameters);
            throw new InvalidOperationException($"{type.FullName} is not registered and cannot be built.");
        }

        private object Build(Type type, (Type Type, object Instance)[] parameters)
        {
            var constructor = type.GetConstructors()
                .OrderByDescending(c => c.GetParameters().Length)
                .FirstOrDefault(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType, type, parameters, 0)))
                ?? throw new InvalidOperationException($"{type.FullName} has no constructor whose parameters can all be resolved.");
            var arguments = constructor.GetParameters()
                .Select(p => parameters.Any(g => g.Type == p.ParameterType) ? parameters.First(g => g.Type == p.ParameterType).Instance
                    : CanResolve(p.ParameterType, type, parameters, 0) ? Resolve(p.ParameterType)
                    : p.DefaultValue)
                .ToArray();
            return constructor.Invoke(BindingFlags.DoNotWrapExceptions, null, arguments, null);
        }

        private bool CanResolve(Type type, Type owner, (Type Type, object Instance)[] parameters, int depth)
        {
            if (parameters.Any(g => g.Type == type) || IsRegistered(type))
                return true;
            return depth < 16 && IsBuildable(type) && !type.IsAssignableFrom(owner)
                && type.GetConstructors().Any(c => c.GetParameters().All(p => p.HasDefaultValue || CanResolve(p.ParameterType, type, NoParameters, depth + 1)));
        }

        private static bool IsBuildable(Type type) =>
            type.IsClass && !type.IsAbstract && type != typeof(string) && !type.ContainsGenericParameters && !typeof(Delegate).IsAssignableFrom(type);
    }
}
