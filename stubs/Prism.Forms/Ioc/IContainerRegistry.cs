// Stand-in for Prism.Ioc.IContainerRegistry (Prism.Core), written from the callers.
using System;

namespace Prism.Ioc
{
    /// <summary>
    /// Takes the registrations: a new instance on each resolve, one instance for all, or a given instance.
    /// </summary>
    public interface IContainerRegistry
    {
        IContainerRegistry Register(Type from, Type to);

        IContainerRegistry RegisterSingleton(Type from, Type to);

        IContainerRegistry RegisterInstance(Type type, object instance);

        bool IsRegistered(Type type);
    }
}
