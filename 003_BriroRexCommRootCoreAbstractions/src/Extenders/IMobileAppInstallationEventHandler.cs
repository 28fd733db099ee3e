/*
 * Hook for installation creation, taking no arguments and returning a Task.
 */
using System.Threading.Tasks;

namespace BriroRex.Comm.Root.Core.Abstractions.Extenders
{
    public interface IMobileAppInstallationEventHandler
    {
        Task OnCreatedAsync();
    }
}
