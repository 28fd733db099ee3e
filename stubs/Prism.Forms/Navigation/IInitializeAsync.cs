// Stand-in for Prism.Navigation.IInitializeAsync (Prism.Forms), written from the callers.
using System.Threading.Tasks;

namespace Prism.Navigation
{
    /// <summary>
    /// A page or view model given the parameters once, right after it is made; navigation waits for it.
    /// </summary>
    public interface IInitializeAsync
    {
        Task InitializeAsync(INavigationParameters parameters);
    }
}
