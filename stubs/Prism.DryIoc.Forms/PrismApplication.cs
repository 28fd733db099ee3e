// Stand-in for Prism.DryIoc.PrismApplication (Prism.DryIoc.Forms), written from the callers.
using Prism.Ioc;

namespace Prism.DryIoc
{
    /// <summary>
    /// A Prism application on <see cref="DryIocContainerExtension"/>.
    /// </summary>
    public abstract class PrismApplication : PrismApplicationBase
    {
        protected PrismApplication()
        {
        }

        protected PrismApplication(IPlatformInitializer platformInitializer) : base(platformInitializer)
        {
        }

        protected override IContainerExtension CreateContainerExtension() => new DryIocContainerExtension();
    }
}
