using Autofac;
using Newtonsoft.Json.Serialization;
using System;

namespace BriroRex.Core.IoC
{
    /// <summary>
    /// Lets Json.NET create the objects of types registered in the container through the
    /// container; other types are created as usual.
    /// </summary>
    public class AutofacContractResolver : DefaultContractResolver
    {
        private readonly ILifetimeScope _container;

        public AutofacContractResolver(ILifetimeScope container)
        {
            _container = container;
        }

        protected override JsonObjectContract CreateObjectContract(Type objectType)
        {
            var contract = base.CreateObjectContract(objectType);
            if (_container.IsRegistered(objectType))
            {
                contract.DefaultCreator = () => _container.Resolve(objectType);
            }

            return contract;
        }
    }
}
