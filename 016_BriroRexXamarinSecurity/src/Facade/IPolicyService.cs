/*
 * Contract for holding a set of policy names, checking a single policy against that set, clearing
 * it, and fetching policies asynchronously.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BriroRex.Xamarin.Security.Facade
{
    public interface IPolicyService
    {
        void SetPolicies(List<string> policies);
        bool Satisfies(string policy);
        void ClearPolicies();
        Task<bool> GetAllPolicies();
        Task GetAllPoliciesNoTimer();
    }
}
