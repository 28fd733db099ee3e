// Stand-in for Prism.Modularity.ModuleCatalog (Prism.Core), written from the callers.
using System;
using System.Collections.Generic;

namespace Prism.Modularity
{
    /// <summary>
    /// The list of module types; each is added once.
    /// </summary>
    public class ModuleCatalog : IModuleCatalog
    {
        private readonly List<Type> _modules = new List<Type>();

        public IEnumerable<Type> Modules => _modules;

        public IModuleCatalog AddModule(Type moduleType)
        {
            if (!_modules.Contains(moduleType))
                _modules.Add(moduleType);
            return this;
        }
    }
}
