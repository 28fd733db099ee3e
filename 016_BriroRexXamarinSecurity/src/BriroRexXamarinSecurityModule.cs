using Prism.Ioc;
using Prism.Modularity;

namespace BriroRex.Xamarin.Security
{
    /// <summary>
    /// Security module for BriroRex.Xamarin
    /// </summary>
    public partial class BriroRexXamarinSecurityModule : IModule
    {
        #region IModule implementations

        /// <summary>
        /// OnInitialized event to do any initailzation. This is called after the
        /// container is configured and setup.
        /// </summary>
        /// <param name="containerProvider">Xamarin Forms container</param>
        public void OnInitialized(IContainerProvider containerProvider)
        {
        }

        #endregion
    }
}
