// Stand-in for Prism.Ioc.IContainerProvider (Prism.Core), written from the callers.
using System;

namespace Prism.Ioc
{
    /// <summary>
    /// Builds the registered services, and concrete classes that are not registered, by constructor injection.
    /// </summary>
    public interface IContainerProvider
    {
        object Resolve(Type type);

        /// <summary>
        /// Resolves <paramref name="type"/>, giving its constructor the instances passed here for their types.
        /// </summary>
        object Resolve(Type type, params (Type Type, object Instance)[] parameters);
    }
}
