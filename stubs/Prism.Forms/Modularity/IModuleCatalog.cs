// Stand-in for Prism.Modularity.IModuleCatalog (Prism.Core), written from the callers.
using System;
using System.Collections.Generic;

namespace Prism.Modularity
{
    /// <summary>
    /// The modules the application loads at start, in the order added.
    /// </summary>
    public interface IModuleCatalog
    {
        IEnumerable<Type> Modules { get; }

        IModuleCatalog AddModule(Type moduleType);
    }
}
